/*
 * Holds one audited inspection record that points to its component through ComponentId. It carries
 * the inspection type and state as enums, the record time and a position, and copies the project
 * name and component number for display.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionInspectionDto : FullAuditedEntityDto<Guid>
    {
        public Enums.ProductionInspectionType Type { get; set; }
        public Guid ComponentId { get; set; }
        public string ProjectName { get; set; }
        public string ComponentNo { get; set; }
        public DateTime RecordTime { get; set; }
        public string Position { get; set; }
        public Enums.ProductionInspectionState State { get; set; }
        public string Remark { get; set; }
    }
}
