/*
 * Update input for a binding inspection; it repeats every create field, including ComponentId,
 * rather than a reduced set.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.Production.Inspections.Dtos
{
    [Serializable]
    public class UpdateProductionInspectionBindingDto
    {
        public virtual Guid ComponentId { get; set; }
        public virtual DateTime RecordTime { get; set; }
        public virtual string Position { get; set; }
        public virtual ProductionInspectionState State { get; set; }
        public virtual string Remark { get; set; }
    }
}
