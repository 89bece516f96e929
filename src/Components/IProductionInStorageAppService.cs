/*
 * Submits stock-ins and keeps a per-gantry list of current components that can be added to or read
 * by gantry id. Unlike the sibling services, it does not extend IApplicationService.
 */
using Zalvotia.Ics.Production.Components.Dtos;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionInStorageAppService
    {
        Task SubmitAsync(ProductionInStorageSubmitDto input);
        Task<ProductionInStorageCurrentComponentDto> AddCurrentComponentAsync(ProductionOutStorageCurrentComponentInputDto input);
        Task<ProductionInStorageCurrentComponentDto> GetCurrentComponentAsync(Guid gantryId);
    }
}
