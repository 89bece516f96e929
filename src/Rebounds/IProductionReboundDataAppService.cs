/*
 * Creates a rebound record from one input DTO. No read, update or delete operation is exposed
 * here.
 */
using Zalvotia.Ics.Production.Rebounds.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Rebounds;

public interface IProductionReboundDataAppService : IApplicationService
{
    Task<ProductionReboundRecordDto> CreateAsync(CreateUpdateProductionReboundRecordDto input);
}
