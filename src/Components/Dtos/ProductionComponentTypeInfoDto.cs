/*
 * Holds an audited record for one component type, scoped to a project, unit project and part
 * project and described by beam order and straddle type. Count is an int and ExtraProperties holds
 * any values that have no typed property. Unlike ProductionComponentDto, all three project ids
 * here are required.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionComponentTypeInfoDto : FullAuditedEntityDto<Guid>
    {
        public Guid ProjectId { get; set; }
        public string ProjectName { get; set; }
        public Guid UnitProjectId { get; set; }
        public string UnitProjectName { get; set; }
        public Guid PartProjectId { get; set; }
        public string PartProjectName { get; set; }
        public string BeamOrder { get; set; }
        public string StraddleType { get; set; }
        public string Remark { get; set; }

        public int Count { get; set; }

        public ExtraPropertyDictionary ExtraProperties { get; set; }
    }
}
