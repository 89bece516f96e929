/*
 * Output shape of one order line: beam order, straddle type, count and remark under an order, with
 * extra properties and full audit fields.
 */
using Zalvotia.Ics.Production.Components.Dtos;
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.Orders.Dtos
{
    [Serializable]
    public class ProductionOrderDetailDto : FullAuditedEntityDto<Guid>, IHasExtraProperties
    {
        public virtual Guid OrderId { get; set; }
        public virtual string BeamOrder { get; set; }
        public virtual Guid TypeInfoId { get; set; }
        public virtual string StraddleType { get; set; }
        public virtual int Count { get; set; }
        public virtual string Remark { get; set; }
        public ExtraPropertyDictionary ExtraProperties { get; set; }

        /// <summary>
        /// Nested type info object alongside TypeInfoId; nothing here keeps the two in step.
        /// </summary>
        public virtual ProductionComponentTypeInfoDto ComponentTypeInfo { get; set; }
    }
}
