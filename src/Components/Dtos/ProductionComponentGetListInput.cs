/*
 * Holds the filters for a paged, sorted component list; the base class adds the sorting, skip
 * count and page size. Every filter is nullable or a string, so a request can leave any of them
 * unset. SkipIds is one string rather than a list, and its format is left to the code that reads
 * it.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionComponentGetListInput : PagedAndSortedResultRequestDto
    {
        public Guid? ProjectId { get; set; }
        public Guid? UnitProjectId { get; set; }
        public Guid? PartProjectId { get; set; }
        public Guid? GroupId { get; set; }
        public string Type { get; set; }
        public string No { get; set; }
        public string BeamOrder { get; set; }
        public string StraddleType { get; set; }
        public Enums.ProductionComponentRequestStatus? Status { get; set; }
        public bool? IsBinding { get; set; }
        public string SkipIds { get; set; }
        public Enums.ProductionComponentCurrentState? CurrentState { get; set; }
    }
}
