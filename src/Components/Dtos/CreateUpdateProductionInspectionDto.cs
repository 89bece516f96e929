/*
 * Carries one production inspection record for create or update: the component, the kind of
 * inspection, when and where it was recorded, its resulting state and a free remark.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class CreateUpdateProductionInspectionDto
    {
        public virtual ProductionInspectionType Type { get; set; }
        public virtual Guid ComponentId { get; set; }
        public virtual DateTime RecordTime { get; set; }
        public virtual string Position { get; set; }
        public virtual ProductionInspectionState State { get; set; }
        public virtual string Remark { get; set; }
    }
}
