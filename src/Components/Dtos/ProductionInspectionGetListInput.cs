/*
 * Holds the paged filters for inspection lists. InspectionType filters by the inspection enum,
 * while the separate string Type is its own filter; the state, position, component and project
 * filters are all optional.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionInspectionGetListInput : PagedAndSortedResultRequestDto
    {
        public Enums.ProductionInspectionType? InspectionType { get; set; }
        public Guid? ComponentId { get; set; }
        public string Position { get; set; }
        public Enums.ProductionInspectionState? State { get; set; }
        public string Type { get; set; }
        public Guid? ProjectId { get; set; }
    }
}
