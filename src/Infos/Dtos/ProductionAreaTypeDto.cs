/*
 * Output shape of an area type: the same five text fields as its create input, plus the inherited
 * id and full audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class ProductionAreaTypeDto : FullAuditedEntityDto<Guid>
    {
        public virtual string Name { get; set; }
        public virtual string Code { get; set; }
        public virtual string Color { get; set; }
        public virtual string ImgUrl { get; set; }
        public virtual string Remark { get; set; }
    }
}
