/*
 * Records binding start and binding end for a component, and both calls take the same input type.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Components.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionBindingAppService : IApplicationService
    {
        Task SubmitBindingStartAsync(SubmitBindingInputDto input);
        Task SubmitBindingEndAsync(SubmitBindingInputDto input);
    }
}
