/*
 * Contract for recording the start and the end of pouring. Both calls take the same input DTO
 * type.
 */
using Zalvotia.Ics.Production.Components.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Components;

public interface IProductionPouringAppService : IApplicationService
{
    Task StartAsync(SubmitPouringInputDto input);

    Task EndAsync(SubmitPouringInputDto input);
}
