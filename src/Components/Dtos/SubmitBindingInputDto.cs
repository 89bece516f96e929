/*
 * Names the component and the time; IProductionBindingAppService uses it for both binding start
 * and binding end.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class SubmitBindingInputDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
    }
}
