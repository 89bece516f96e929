/*
 * Read-only contract for rebound record details: the standard get and paged list. It adds an
 * unpaged list of the details for one record id.
 */
using Zalvotia.Ics.Production.Rebounds.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Rebounds;

public interface IProductionReboundRecordDetailAppService : IReadOnlyAppService<ProductionReboundRecordDetailDto,
        Guid,
        ProductionReboundRecordDetailGetListInput>
{
    Task<ListResultDto<ProductionReboundRecordDetailDto>> GetAllListAsync(Guid recordId);
}
