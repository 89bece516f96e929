/*
 * Submits an outbound plan for a single component through ProductionOutStoragePlanSubmitDto.
 */
using Zalvotia.Ics.Production.Components.Dtos;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionOutStoragePlanAppService
    {
        Task SubmitAsync(ProductionOutStoragePlanSubmitDto input);
    }
}
