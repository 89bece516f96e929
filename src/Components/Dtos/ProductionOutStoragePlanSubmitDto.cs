/*
 * Submits an outbound plan entry for the component with this Id, with a time and a remark.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class ProductionOutStoragePlanSubmitDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
        public string Remark { get; set; }
    }
}
