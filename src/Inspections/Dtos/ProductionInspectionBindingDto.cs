/*
 * Output shape of a binding inspection record: the same fields as its create input plus the id and
 * full audit fields from FullAuditedEntityDto.
 */
using System;
using Zalvotia.Ics.Production.Enums;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Inspections.Dtos
{
    [Serializable]
    public class ProductionInspectionBindingDto : FullAuditedEntityDto<Guid>
    {
        public virtual Guid ComponentId { get; set; }
        public virtual DateTime RecordTime { get; set; }
        public virtual string Position { get; set; }
        public virtual ProductionInspectionState State { get; set; }
        public virtual string Remark { get; set; }
    }
}
