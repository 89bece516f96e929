/*
 * Adds component workflow operations to standard CRUD. Batch creation, planning, storage and
 * outbound calls take separate values, and each delete counterpart takes an array of ids so many
 * records can be undone in one call. The report methods take an optional type filter that defaults
 * to null, and the beam-order methods build lists from the filter inputs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.PrefabricationYard.Productions.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionComponentAppService : ICrudAppService<ProductionComponentDto, Guid, ProductionComponentGetListInput, CreateProductionComponentDto, UpdateProductionComponentDto>
    {
        Task CreateListAsync(List<CreateProductionComponentDto> input);
        /// <summary>
        /// Takes the same values as SubmitPlanInputDto, passed as separate parameters.
        /// </summary>
        Task SubmitPlanAsync(Guid id, DateTime time, string remark, Guid? pedestalId);
        /// <summary>
        /// Takes an array, so it can undo the plan for many components at once.
        /// </summary>
        Task DeletePlanAsync(Guid[] ids);
        Task SubmitMonthlyPlanAsync(Guid id, DateTime time);
        Task<IEnumerable<PrefabricationYardProductionTypeDto>> GetComponentTypeListAsync();
        Task SubmitInStorageAsync(Guid id, DateTime time, string remark, Guid? pedestalId);
        Task DeleteInStorageAsync(Guid[] ids);
        Task SubmitOutStorageAsync(Guid id, DateTime time, string remark);
        Task DeleteOutStorageAsync(Guid[] ids);
        Task SubmitSprayCuringStartAsync(Guid id, DateTime time);
        Task SubmitSprayCuringEndAsync(Guid id, DateTime time);
        /// <summary>
        /// The type parameter is optional and defaults to null, as it does for the next two report
        /// methods.
        /// </summary>
        Task<ProductionComponentAllCountReportDto> GetCountReportListAsync(string type = null);
        Task<ListResultDto<ProductionComponentTimeCountReportDto>> GetPlanReportListAsync(string type = null);
        Task<ListResultDto<ProductionComponentTimeCountReportDto>> GetInStorageReportListAsync(string type = null);
        Task<ListResultDto<InStorageCountReportDto>> GetInStorageCountReportAsync();
        
        /// <summary>
        /// Reuses the component list filter and returns beam-order rows in pages.
        /// </summary>
        Task<PagedResultDto<ProductionComponentBeamOrderDto>> GetBeamOrderListAsync(ProductionComponentGetListInput input);
        Task<ListResultDto<string>> GetAllStraddleTypeListAsync(GetAllStraddleTypeListInputDto input);
        Task<ListResultDto<string>> GetAllBeamOrderListAsync(GetAllBeamOrderListInputDto input);
    }
}
