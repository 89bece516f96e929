/*
 * Paged, sorted order list request. Every filter is nullable or a string; State is
 * ProductionOrderState?, so an unset filter is null and is not confused with the enum's default
 * value.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Orders.Dtos
{
    [Serializable]
    public class ProductionOrderGetListInput : PagedAndSortedResultRequestDto
    {
        public virtual Guid? ProjectId { get; set; }
        public virtual Guid? UnitProjectId { get; set; }
        public virtual Guid? PartProjectId { get; set; }
        public virtual string Code { get; set; }
        public virtual ProductionOrderState? State { get; set; }
    }
}
