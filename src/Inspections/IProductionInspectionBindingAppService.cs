/*
 * CRUD contract for inspection bindings, with separate create and update DTOs. GetInfoListAsync
 * reuses the standard list input but pages a different info DTO, and GetDefaultAsync returns a
 * binding for a given component id.
 */
using Zalvotia.Ics.Production.Inspections.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Inspections;

public interface IProductionInspectionBindingAppService : ICrudAppService<ProductionInspectionBindingDto,
        Guid,
        ProductionInspectionBindingGetListInput,
        CreateProductionInspectionBindingDto,
        UpdateProductionInspectionBindingDto>
{
    Task<PagedResultDto<ProductionInspectionBindingInfoDto>> GetInfoListAsync(ProductionInspectionBindingGetListInput input);

    Task<ProductionInspectionBindingDto> GetDefaultAsync(Guid componentId);
}
