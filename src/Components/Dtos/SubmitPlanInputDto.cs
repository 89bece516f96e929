/*
 * Names the component, the plan time, a remark and an optional pedestal, the same values
 * SubmitPlanAsync takes.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class SubmitPlanInputDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
        public string Remark { get; set; }
        public Guid? PedestalId { get; set; }
    }
}
