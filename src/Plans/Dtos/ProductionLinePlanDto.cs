/*
 * The output shape of a production-line plan: the audit fields and Guid Id come from the base
 * class, with pedestal and component ids alongside their name and codes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Plans.Dtos
{
    [Serializable]
    public class ProductionLinePlanDto : FullAuditedEntityDto<Guid>
    {
        public Guid? PedestalId { get; set; }
        public DateTime PlanTime { get; set; }
        public Guid[] ComponentIdArr { get; set; }
        public string PedestalName { get; set; }
        public string[] ComponentCodeArr { get; set; }
    }
}
