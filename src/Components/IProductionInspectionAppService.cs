/*
 * Adds to inspection CRUD, which uses one DTO for both create and update. GetFirstAsync looks up
 * by component, GetInfoListAsync returns paged inspection records enriched with component details,
 * and GetDefaultAsync takes an id and an inspection type.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Components.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionInspectionAppService : ICrudAppService<
        ProductionInspectionDto, Guid, ProductionInspectionGetListInput, CreateUpdateProductionInspectionDto, CreateUpdateProductionInspectionDto>
    {
        Task<ProductionInspectionDto> GetFirstAsync(Guid componentId);
        Task<PagedResultDto<ProductionInspectionInfoDto>> GetInfoListAsync(ProductionInspectionGetListInput input);
        Task<ProductionInspectionDto> GetDefaultAsync(Guid id, Enums.ProductionInspectionType it);
    }
}
