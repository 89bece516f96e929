/*
 * Output shape of a production order: the project hierarchy ids, their names, code, order time,
 * remark and ProductionOrderState, plus full audit fields.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Orders.Dtos
{
    [Serializable]
    public class ProductionOrderDto : FullAuditedEntityDto<Guid>
    {
        public virtual Guid ProjectId { get; set; }
        /// <summary>
        /// The names are nullable while the ids are not, so a row can carry an id with no name
        /// filled in.
        /// </summary>
        public virtual string? ProjectName { get; set; }
        public virtual Guid UnitProjectId { get; set; }
        public virtual string? UnitProjectName { get; set; }
        public virtual Guid PartProjectId { get; set; }
        public virtual string? PartProjectName { get; set; }
        public virtual string Code { get; set; }
        public virtual DateTime OrderTime { get; set; }
        public virtual string Remark { get; set; }
        public virtual ProductionOrderState State { get; set; }
    }
}
