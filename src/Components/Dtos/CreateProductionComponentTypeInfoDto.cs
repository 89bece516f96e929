/*
 * Type info creation input: the inherited update fields plus required, non-nullable project, unit
 * project and part project ids.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class CreateProductionComponentTypeInfoDto : UpdateProductionComponentTypeInfoDto
    {
        public virtual Guid ProjectId { get; set; }
        public virtual Guid UnitProjectId { get; set; }
        public virtual Guid PartProjectId { get; set; }
    }
}
