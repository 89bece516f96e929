/*
 * Contract for starting and ending spray curing. Unlike pouring, each step takes its own input DTO
 * type.
 */
using Zalvotia.Ics.Production.Components.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Components;

public interface IProductionSprayCuringAppService : IApplicationService
{
    Task StartAsync(ProductionSprayCuringStartInputDto input);
    Task EndAsync(ProductionSprayCuringEndInputDto input);
}
