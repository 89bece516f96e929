/*
 * Optional part project and straddle type filters for a beam order list; either may be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class GetAllBeamOrderListInputDto
    {
        public virtual Guid? PartProjectId { get; set; }
        public virtual string? StraddleType { get; set; }
    }
}
