/*
 * Same CRUD shape as the area service, but for area types. One DTO serves both create and update,
 * and GetAllListAsync takes no filter or paging input.
 */
using Zalvotia.Ics.Production.Infos.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Infos;

public interface IProductionAreaTypeAppService : ICrudAppService<ProductionAreaTypeDto,
        Guid,
        ProductionAreaTypeGetListInput,
        CreateUpdateProductionAreaTypeDto, CreateUpdateProductionAreaTypeDto>
{
    Task<ListResultDto<ProductionAreaTypeDto>> GetAllListAsync();
}
