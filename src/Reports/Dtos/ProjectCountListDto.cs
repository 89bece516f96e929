/*
 * Per-project stage counts keyed by project, unit project, part project and straddle type, with a
 * double Progress. The request takes an optional ProjectId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Reports.Dtos;

public class ProjectCountListDto
{
    public Guid ProjectId { get; set; }
    public string ProjectName { get; set; }
    public Guid? UnitProjectId { get; set; }
    public string UnitProjectName { get; set; }
    public Guid? PartProjectId { get; set; }
    public string PartProjectName { get; set; }
    public string StraddleType { get; set; }

    public int AllCount { get; set; }
    public int PlanCount { get; set; }
    public int PouringOrderCount { get; set; }
    public int PouringEndCount { get; set; }
    public int InStorageCount { get; set; }
    public int OutStorageCount { get; set; }
    public int BindingEndCount { get; set; }
    public double Progress { get; set; }
    /// <summary>
    /// CurrentCount is computed rather than stored, as InStorageCount minus OutStorageCount: 12 in
    /// and 5 out gives 7. It goes negative if out exceeds in.
    /// </summary>
    public int CurrentCount => InStorageCount - OutStorageCount;
}

public class ProjectCountListRequestDto
{
    public Guid? ProjectId { get; set; }
}
