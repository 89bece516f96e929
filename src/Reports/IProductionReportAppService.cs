/*
 * Report queries over pedestals, projects and production totals. This interface does not extend
 * IApplicationService. Pedestal reports are selected by a group id, an area id or a type string.
 * The monthly, progress, monthly statement and yearly statement lists share one request DTO and
 * return plain Lists instead of ListResultDto.
 */
using Zalvotia.Ics.Production.Reports.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Reports;

public interface IProductionReportAppService
{
    Task<ListResultDto<ProductionPedestalDto>> GetPedestalListAsync(Guid groupId);

    Task<ListResultDto<ProductionTimeCountReportDto>> GetPedestalMonthlyCountListAsync(string type);

    Task<ListResultDto<ProductionPedestalAreaReportDto>> GetPedestalAreaReportAsync(Guid areaId);

    /// <summary>
    /// Returns the same DTO type as GetPedestalAreaReportAsync but takes no area id.
    /// </summary>
    Task<ListResultDto<ProductionPedestalAreaReportDto>> GetProductionPedestalCountListAsync();

    Task<ListResultDto<ProjectProgressDto>> GetProjectProgressListAsync();

    Task<ListResultDto<ProjectCountListDto>> GetProjectCountListAsync(ProjectCountListRequestDto input);

    Task<GetTotlaCountDto> GetTotlaCountAsync();

    Task<List<ProductionReportMonthlyDto>> GetMonthlyListAsync(ProductionReportMonthlyRequestDto input);

    Task<List<ProductionReportProgressDto>> GetProgressListAsync(ProductionReportMonthlyRequestDto input);

    Task<List<ProductionReportMonthlyStatementDto>> GetMonthlyStatementListAsync(ProductionReportMonthlyRequestDto input);

    Task<List<ProductionReportYearlyStatementDto>> GetYearlyStatementListAsync(ProductionReportMonthlyRequestDto input);
}
