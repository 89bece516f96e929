/*
 * Holds the input for creating a line plan: an optional pedestal id, a plan time and component ids
 * as one string.
 */
using System;

namespace Zalvotia.Ics.Production.Plans.Dtos
{
    [Serializable]
    public class CreateProductionLinePlanDto
    {
        public Guid? PedestalId { get; set; }

        public DateTime PlanTime { get; set; }

        public string ComponentIdArr { get; set; }
    }
}
