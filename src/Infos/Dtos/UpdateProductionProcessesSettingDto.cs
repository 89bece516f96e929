/*
 * Update input for a processes setting that carries only the message group and remark, so the
 * Processes value cannot be changed through it.
 */
using System;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class UpdateProductionProcessesSettingDto
    {
        public virtual Guid? MessageGroupId { get; set; }
        public virtual string Remark { get; set; }
    }
}
