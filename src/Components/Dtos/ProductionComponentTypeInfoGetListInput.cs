/*
 * Holds the paging and sorting from the base class plus optional filters for project levels, beam
 * order and straddle type.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionComponentTypeInfoGetListInput: PagedAndSortedResultRequestDto
    {
        public Guid? ProjectId { get; set; }
        public Guid? UnitProjectId { get; set; }
        public Guid? PartProjectId { get; set; }
        public string BeamOrder { get; set; }
        public string StraddleType { get; set; }
    }
}
