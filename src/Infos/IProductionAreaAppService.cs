/*
 * ABP CRUD contract for production areas, with one DTO serving both create and update. It adds a
 * listing that takes no filter or paging input.
 */
using Zalvotia.Ics.Production.Infos.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Infos;

public interface IProductionAreaAppService : ICrudAppService<ProductionAreaDto,
        Guid,
        ProductionAreaGetListInput,
        CreateUpdateProductionAreaDto, CreateUpdateProductionAreaDto>
{
    Task<ListResultDto<ProductionAreaDto>> GetAllListAsync();
}
