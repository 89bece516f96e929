/*
 * Monthly production report rows keyed by project, unit project, part project, straddle type and
 * beam order, each with counts per stage. The request gives an optional project and a date range.
 */
using System;

namespace Zalvotia.Ics.Production.Reports.Dtos;

[Serializable]
public class ProductionReportMonthlyDto
{
    public Guid ProjectId { get; set; }
    public string ProjectName { get; set; }
    public Guid? UnitProjectId { get; set; }
    public string UnitProjectName { get; set; }
    public Guid? PartProjectId { get; set; }
    public string PartProjectName { get; set; }
    public string StraddleType { get; set; }
    public string BeamOrder { get; set; }
    public int Count { get; set; }
    public int PlanRecordCount { get; set; }
    public int PouringCount { get; set; }
    public int InStorageCount { get; set; }
    public int OutStorageCount { get; set; }
}

public class ProductionReportMonthlyRequestDto
{
    /// <summary>
    /// ProjectId is nullable, so the request can omit it. StartDate and EndDate are not nullable,
    /// so each defaults to DateTime.MinValue if omitted.
    /// </summary>
    public Guid? ProjectId { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
}
