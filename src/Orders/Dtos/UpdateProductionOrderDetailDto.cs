/*
 * Order detail update input. Deriving from ExtensibleObject gives it an extra-properties
 * dictionary next to beam order, straddle type, count and remark.
 */
using System;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.Production.Orders.Dtos
{
    [Serializable]
    public class UpdateProductionOrderDetailDto : ExtensibleObject
    {
        public virtual string BeamOrder { get; set; }
        public virtual string StraddleType { get; set; }
        public virtual int Count { get; set; }
        public virtual string Remark { get; set; }
    }
}
