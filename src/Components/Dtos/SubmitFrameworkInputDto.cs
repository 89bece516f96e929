/*
 * Names the component and the time; IProductionFrameworkAppService uses it for both formwork start
 * and formwork end.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class SubmitFrameworkInputDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
    }
}
