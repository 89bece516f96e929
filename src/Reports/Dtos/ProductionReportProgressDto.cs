/*
 * Report row shapes. ProductionReportProgressDto gives counts and volumes per project, unit, part
 * and beam order, and ProductionTimeCountReportDto pairs a time with a count.
 * ProductionPedestalAreaReportDto pairs a GroupId and Name with Count and UseCount.
 * ProductionPedestalDto describes one pedestal by name and state, with the component and project
 * linked to it.
 */
using System;

namespace Zalvotia.Ics.Production.Reports.Dtos;

public class ProductionReportProgressDto
{
    public Guid ProjectId { get; set; }
    public string ProjectName { get; set; }
    public Guid? UnitProjectId { get; set; }
    public string UnitProjectName { get; set; }
    public Guid? PartProjectId { get; set; }
    public string PartProjectName { get; set; }
    public string BeamOrder { get; set; }
    public float CubicMeter { get; set; }
    /// <summary>
    /// TotelCount is used as spelled, and serializers emit that name by default.
    /// </summary>
    public int TotelCount { get; set; }
    public int LastCount { get; set; }
    public int NowCount { get; set; }
    public int NowCompleteCount { get; set; }
    public float TotalCubicMeter { get; set; }
}

public class ProductionTimeCountReportDto
{
    public DateTime Time { get; set; }
    public int Count { get; set; }
}

public class ProductionPedestalAreaReportDto
{
    public Guid GroupId { get; set; }
    public string Name { get; set; }
    public int Count { get; set; }
    public int UseCount { get; set; }
}


public class ProductionPedestalDto
{
    public string Name { get; set; }
    /// <summary>
    /// The state type comes from the prefabrication yard module's enums rather than this module's.
    /// </summary>
    public PrefabricationYard.Enums.PrefabricationYardPedestalState State { get; set; }
    /// <summary>
    /// The component and project fields are nullable or strings, so a pedestal row can have no
    /// component or project.
    /// </summary>
    public Guid? ComponentId { get; set; }
    public string ComponentCode { get; set; }
    public Guid? ProjectId { get; set; }
    public string ProjectName { get; set; }
}
