/*
 * Monthly statement row keyed by project, unit project, straddle type and beam order. It holds a
 * per-item CubicMeter, a CompletedList of counts and totals, and every volume field is a float.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.Production.Reports.Dtos;

public class ProductionReportMonthlyStatementDto
{
    public Guid ProjectId { get; set; }
    public string ProjectName { get; set; }
    public Guid? UnitProjectId { get; set; }
    public string UnitProjectName { get; set; }
    public string StraddleType { get; set; }
    public string BeamOrder { get; set; }
    public float CubicMeter { get; set; }
    /// <summary>
    /// CompletedList has no initializer, so it is null unless assigned.
    /// </summary>
    public List<int> CompletedList { get; set; }
    public int TotalCompleted { get; set; }
    public float TotalCubicMeter { get; set; }
    public float TotalUnitProjectCubicMeter { get; set; }
}
