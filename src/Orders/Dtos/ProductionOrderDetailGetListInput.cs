/*
 * Paged, sorted request for order details, narrowed by owning order, beam order or straddle type.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Orders.Dtos
{
    [Serializable]
    public class ProductionOrderDetailGetListInput : PagedAndSortedResultRequestDto
    {
        public virtual Guid? OrderId { get; set; }
        public virtual string BeamOrder { get; set; }
        public virtual string StraddleType { get; set; }
    }
}
