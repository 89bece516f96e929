/*
 * Names the component and the time for a monthly plan entry.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class SubmitMonthlyPlanInputDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
    }
}
