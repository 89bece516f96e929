/*
 * Names the component and the time for a weekly plan entry.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class SubmitWeeklyPlanInputDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
    }
}
