/*
 * Records formwork start and formwork end for a component, and both calls take the same
 * SubmitFrameworkInputDto input.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Components.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionFrameworkAppService : IApplicationService
    {
        Task SubmitFrameworkStartAsync(SubmitFrameworkInputDto input);
        Task SubmitFrameworkEndAsync(SubmitFrameworkInputDto input);
    }
}
