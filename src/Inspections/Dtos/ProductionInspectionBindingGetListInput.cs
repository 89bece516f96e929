/*
 * Paged, sorted request for binding inspection records. Every filter is either nullable or a
 * reference type, so any of them can be left unset. Besides the record's own fields, it also
 * accepts project, type, No, beam order and straddle type values.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Validation;

namespace Zalvotia.Ics.Production.Inspections.Dtos
{
    [Serializable]
    public class ProductionInspectionBindingGetListInput : PagedAndSortedResultRequestDto
    {
        public virtual Guid? ComponentId { get; set; }
        public virtual DateTime? RecordTime { get; set; }
        public virtual string Position { get; set; }
        public virtual ProductionInspectionState? State { get; set; }
        public virtual Guid? ProjectId { get; set; }
        public virtual string? Type { get; set; }
        public virtual string? No { get; set; }
        public virtual string? BeamOrder { get; set; }
        public virtual string? StraddleType { get; set; }
    }
}
