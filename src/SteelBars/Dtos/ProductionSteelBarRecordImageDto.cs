/*
 * Shapes for images of a steel bar record. The output has RecordId, ServerTime, Index and Url, and
 * the paged query can filter on each of those. The input holds only Index and Url, so the record
 * link and ServerTime are not supplied by the caller through it.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.SteelBars.Dtos;

[Serializable]
public class ProductionSteelBarRecordImageDto : EntityDto<Guid>
{
    public Guid RecordId { get; set; }
    public DateTime ServerTime { get; set; }
    public int Index { get; set; }
    public string Url { get; set; }
}

[Serializable]
public class ProductionSteelBarRecordImageGetListInput : PagedAndSortedResultRequestDto
{
    public Guid? RecordId { get; set; }
    public DateTime? ServerTime { get; set; }
    public int? Index { get; set; }
    public string Url { get; set; }
}

[Serializable]
public class CreateUpdateProductionSteelBarRecordImageDto
{
    public int Index { get; set; }
    public string Url { get; set; }
}
