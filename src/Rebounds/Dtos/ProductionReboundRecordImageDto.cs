/*
 * Shapes for images attached to a rebound record: an output DTO, a paged list query filterable by
 * RecordId, and a create/update input. Unlike the steel bar image input, this input carries
 * RecordId and ServerTime itself.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Rebounds.Dtos;

[Serializable]
public class ProductionReboundRecordImageDto : EntityDto<Guid>
{
    public Guid RecordId { get; set; }
    public DateTime ServerTime { get; set; }
    public int Index { get; set; }
    public string Url { get; set; }
}

[Serializable]
public class ProductionReboundRecordImageGetListInput : PagedAndSortedResultRequestDto
{
    public Guid? RecordId { get; set; }
}

[Serializable]
public class CreateUpdateProductionReboundRecordImageDto
{
    public Guid RecordId { get; set; }
    public DateTime ServerTime { get; set; }
    public int Index { get; set; }
    public string Url { get; set; }
}
