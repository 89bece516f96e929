/*
 * Input for creating a processes setting: which ProductionComponentCurrentState step it covers, an
 * optional message group and a remark.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class CreateProductionProcessesSettingDto
    {
        public virtual ProductionComponentCurrentState Processes { get; set; }
        public virtual Guid? MessageGroupId { get; set; }
        public virtual string Remark { get; set; }
    }
}
