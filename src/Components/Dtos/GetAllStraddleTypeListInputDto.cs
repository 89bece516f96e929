/*
 * Request for the straddle type list, optionally narrowed to one part project.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class GetAllStraddleTypeListInputDto
    {
        public virtual Guid? PartProjectId { get; set; }
    }
}
