/*
 * A paged, sorted query with optional pedestal and date filters. Here ComponentIdArr is a single
 * string, not an array.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Plans.Dtos
{
    [Serializable]
    public class ProductionLinePlanGetListInput : PagedAndSortedResultRequestDto
    {
        public Guid? PedestalId { get; set; }
        public DateTime? PlanTime { get; set; }
        public string ComponentIdArr { get; set; }
    }
}
