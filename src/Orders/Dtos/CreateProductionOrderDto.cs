/*
 * Order creation input: the inherited update fields plus the project, unit project and part
 * project ids, all required.
 */
using System;

namespace Zalvotia.Ics.Production.Orders.Dtos
{
    [Serializable]
    public class CreateProductionOrderDto : UpdateProductionOrderDto
    {
        public virtual Guid ProjectId { get; set; }
        public virtual Guid UnitProjectId { get; set; }
        public virtual Guid PartProjectId { get; set; }
    }
}
