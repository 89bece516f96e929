/*
 * Order update input with code, order time, remark and state; the project ids appear only on the
 * create input.
 */
using Zalvotia.Ics.Production.Enums;
using System;

namespace Zalvotia.Ics.Production.Orders.Dtos
{
    [Serializable]
    public class UpdateProductionOrderDto
    {
        public virtual string Code { get; set; }
        public virtual DateTime OrderTime { get; set; }
        public virtual string Remark { get; set; }
        public virtual ProductionOrderState State { get; set; }
    }
}
