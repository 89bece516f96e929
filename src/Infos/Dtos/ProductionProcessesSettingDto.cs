/*
 * Output shape of a processes setting with full audit fields; the nullable MessageGroupName sits
 * beside MessageGroupId, which may itself be null.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class ProductionProcessesSettingDto : FullAuditedEntityDto<Guid>
    {
        public virtual ProductionComponentCurrentState Processes { get; set; }
        public virtual Guid? MessageGroupId { get; set; }
        public virtual string? MessageGroupName { get; set; }
        public virtual string Remark { get; set; }
    }
}
