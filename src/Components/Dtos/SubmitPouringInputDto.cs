/*
 * Names the component and the time for a pouring step.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class SubmitPouringInputDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
    }
}
