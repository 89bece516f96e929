/*
 * Submits a monthly plan time for every component that matches a project, straddle type and beam
 * order, rather than for a single component Id.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class SubmitBeamOrderMonthlyPlanInputDto
    {
        public Guid ProjectId { get; set; }
        public string StraddleType { get; set; }
        public string BeamOrder { get; set; }
        public DateTime PlanTime { get; set; }
    }
}
