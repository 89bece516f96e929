/*
 * Paged, sorted list request for beam orders; besides the inherited paging and sorting fields it
 * can narrow by project, type, beam order and straddle type.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionComponentBeamOrderGetListInput : PagedAndSortedResultRequestDto
    {
        public virtual Guid? ProjectId { get; set; }
        public virtual string Type { get; set; }
        public virtual string BeamOrder { get; set; }
        public virtual string StraddleType { get; set; }
    }
}
