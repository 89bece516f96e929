/*
 * Output shape of a production area, with full audit fields inherited. The area type name, code,
 * color and image values sit beside AreaTypeId and are nullable, so callers should allow them to
 * be empty.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class ProductionAreaDto : FullAuditedEntityDto<Guid>
    {
        public virtual Guid? AreaTypeId { get; set; }
        public virtual string? AreaTypeName { get; set; }
        public virtual string? AreaTypeCode { get; set; }
        public virtual string Name { get; set; }
        public virtual string Position { get; set; }
        public virtual string Remark { get; set; }
        public virtual string? Color { get; set; }
        public virtual string? ImgUrl { get; set; }
    }
}
