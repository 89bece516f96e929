/*
 * Order detail creation input: the inherited update fields plus the owning order id and the type
 * info id.
 */
using System;

namespace Zalvotia.Ics.Production.Orders.Dtos
{
    [Serializable]
    public class CreateProductionOrderDetailDto : UpdateProductionOrderDetailDto
    {
        public virtual Guid OrderId { get; set; }
        public virtual Guid TypeInfoId { get; set; }
    }
}
