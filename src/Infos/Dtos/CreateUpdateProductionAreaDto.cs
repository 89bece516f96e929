/*
 * Shared create and update input for a production area; the area type link is optional and may be
 * null.
 */
using System;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class CreateUpdateProductionAreaDto
    {
        public virtual Guid? AreaTypeId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Position { get; set; }
        public virtual string Remark { get; set; }
    }
}
