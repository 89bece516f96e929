/*
 * The update input for a line plan. It has no base class, so it carries no Id or audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Plans.Dtos
{
    [Serializable]
    public class UpdateProductionLinePlanDto 
    {
        public Guid? PedestalId { get; set; }
        public DateTime PlanTime { get; set; }
        public Guid[] ComponentIdArr { get; set; }
    }
}
