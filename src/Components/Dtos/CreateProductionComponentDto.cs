/*
 * Input for creating a production component. It inherits every field of
 * UpdateProductionComponentDto and adds the ids and values set at creation: project links, group,
 * type, number, IsXinBang, order detail and type info.
 */
using System;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class CreateProductionComponentDto : UpdateProductionComponentDto, IHasExtraProperties
    {
        public virtual Guid ProjectId { get; set; }
        public virtual Guid? UnitProjectId { get; set; }
        public virtual Guid? PartProjectId { get; set; }
        public virtual Guid? GroupId { get; set; }
        public virtual string Type { get; set; }
        public virtual string No { get; set; }
        public virtual bool IsXinBang { get; set; }
        public virtual Guid OrderDetailId { get; set; }
        public virtual Guid TypeInfoId { get; set; }
    }
}
