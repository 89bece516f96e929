/*
 * Creates a steel bar record from one input DTO, with the same shape as the rebound data service.
 * No other operation is exposed.
 */
using Zalvotia.Ics.Production.SteelBars.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.SteelBars;

public interface IProductionSteelBarDataAppService : IApplicationService
{
    Task<ProductionSteelBarRecordDto> CreateAsync(CreateUpdateProductionSteelBarRecordDto input);
}
