/*
 * Shapes for the per-point rows of a steel bar record. The output has Id, RecordId and ServerTime,
 * and the paged query filters by record and Direction. The create/update input has no Id, RecordId
 * or ServerTime, because it is nested in the record input's Details.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.SteelBars.Dtos;

[Serializable]
public class ProductionSteelBarRecordDetailDto : EntityDto<Guid>
{
    public DateTime ServerTime { get; set; }
    public Guid RecordId { get; set; }
    public Enums.ProductionSteelBarRecordDetailDirection Direction { get; set; }

    public int No { get; set; }
    public int Diameter { get; set; }
    public int Thickness { get; set; }
    /// <summary>
    /// Each row's IsPass is stored as sent; nothing here ties it to the record's PassCount.
    /// </summary>
    public bool IsPass { get; set; }
}

[Serializable]
public class ProductionSteelBarRecordDetailGetListInput : PagedAndSortedResultRequestDto
{
    public Guid? RecordId { get; set; }
    public Enums.ProductionSteelBarRecordDetailDirection? Direction { get; set; }
}

[Serializable]
public class CreateUpdateProductionSteelBarRecordDetailDto
{
    public Enums.ProductionSteelBarRecordDetailDirection Direction { get; set; }

    public int No { get; set; }
    public int Diameter { get; set; }
    public int Thickness { get; set; }
    public bool IsPass { get; set; }
}
