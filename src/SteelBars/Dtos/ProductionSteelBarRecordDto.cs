/*
 * Shapes for steel bar records: an output with its component and detail rows, a paged query by
 * RecordTime, DeviceNo and RecordType, and a create/update input that nests the details. The input
 * has no Id, ServerTime or Component, so the caller cannot supply those through it.
 */
using System;
using System.Collections.Generic;
using Zalvotia.Ics.Production.Components.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.SteelBars.Dtos;

[Serializable]
public class ProductionSteelBarRecordDto : EntityDto<Guid>
{
    public Guid? OperatorUserId { get; set; }
    public Guid ComponentId { get; set; }
    /// <summary>
    /// Component has no initializer, so it is null unless filled in.
    /// </summary>
    public ProductionComponentDto Component { get; set; }
    public DateTime ServerTime { get; set; }
    public DateTime RecordTime { get; set; }

    public string DeviceNo { get; set; }

    public Enums.ProductionSteelBarRecordType RecordType { get; set; }

    public int Diameter { get; set; }
    public int Thickness { get; set; }
    /// <summary>
    /// PointCount, PassCount, PassRate and TotalPassRate are all supplied values. No member derives
    /// a rate from the counts, so whether they agree depends on the sender.
    /// </summary>
    public int PointCount { get; set; }
    public int PassCount { get; set; }
    public double PassRate { get; set; }
    public double TotalPassRate { get; set; }

    public List<ProductionSteelBarRecordDetailDto> Details { get; set; }
}

[Serializable]
public class ProductionSteelBarRecordGetListInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Each filter is nullable or a string, so it can be left unset.
    /// </summary>
    public DateTime? RecordTime { get; set; }
    public string DeviceNo { get; set; }
    public Enums.ProductionSteelBarRecordType? RecordType { get; set; }
}

[Serializable]
public class CreateUpdateProductionSteelBarRecordDto
{
    public Guid? OperatorUserId { get; set; }
    public Guid ComponentId { get; set; }
    public DateTime RecordTime { get; set; }

    public string DeviceNo { get; set; }

    public Enums.ProductionSteelBarRecordType RecordType { get; set; }

    public int Diameter { get; set; }
    public int Thickness { get; set; }
    public int PointCount { get; set; }
    public int PassCount { get; set; }
    public double PassRate { get; set; }
    public double TotalPassRate { get; set; }

    public List<CreateUpdateProductionSteelBarRecordDetailDto> Details { get; set; }
}
