/*
 * One beam order entry in a list result: the project id and name together with the straddle type
 * and beam order strings.
 */
using System;
using Zalvotia.Ics.Production.Enums;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionComponentBeamOrderDto
    {
        public virtual Guid ProjectId { get; set; }
        public virtual string ProjectName { get; set; }
        public virtual string StraddleType { get; set; }
        public virtual string BeamOrder { get; set; }
    }
}
