/*
 * Create and update input for an area type, holding its name, code, color, image URL and remark as
 * plain strings.
 */
using System;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class CreateUpdateProductionAreaTypeDto
    {
        public virtual string Name { get; set; }
        public virtual string Code { get; set; }
        public virtual string Color { get; set; }
        public virtual string ImgUrl { get; set; }
        public virtual string Remark { get; set; }
    }
}
