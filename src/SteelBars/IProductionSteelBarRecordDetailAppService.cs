/*
 * Read-only contract for steel bar record details: the standard get and paged list. It adds an
 * unpaged list of the details for one record id.
 */
using Zalvotia.Ics.Production.SteelBars.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.SteelBars;

public interface IProductionSteelBarRecordDetailAppService : IReadOnlyAppService<ProductionSteelBarRecordDetailDto,
        Guid,
        ProductionSteelBarRecordDetailGetListInput>
{
    Task<ListResultDto<ProductionSteelBarRecordDetailDto>> GetAllListAsync(Guid recordId);
}
