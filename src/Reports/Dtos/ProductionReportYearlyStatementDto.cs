/*
 * Yearly statement row keyed by straddle type and beam order. It holds float volumes, a
 * CompletedList of counts and totals; CompletedList is null unless assigned.
 */
using System.Collections.Generic;

namespace Zalvotia.Ics.Production.Reports.Dtos;

public class ProductionReportYearlyStatementDto
{
    public string StraddleType { get; set; }
    public string BeamOrder { get; set; }
    public float CubicMeter { get; set; }
    public List<int> CompletedList { get; set; }
    public int TotalCompleted { get; set; }
    public float TotalCubicMeter { get; set; }
    public float TotalUnitProjectCubicMeter { get; set; }
    /// <summary>开累总数</summary>
    public int AllCount { get; set; }
    /// <summary>截止上月末总数</summary>
    public int LastCount { get; set; }
}
