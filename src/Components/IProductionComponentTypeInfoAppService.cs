/*
 * Adds to standard CRUD for component types: GetAllListAsync returns every type for one part
 * project as a plain list with no paging.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Components.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionComponentTypeInfoAppService : ICrudAppService<ProductionComponentTypeInfoDto, Guid, ProductionComponentTypeInfoGetListInput, CreateProductionComponentTypeInfoDto, UpdateProductionComponentTypeInfoDto>
    {
        Task<ListResultDto<ProductionComponentTypeInfoDto>> GetAllListAsync(Guid partProjectId);
    }
}
