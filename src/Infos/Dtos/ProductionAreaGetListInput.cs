/*
 * Paged, sorted area list request that can narrow by area type and by name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class ProductionAreaGetListInput : PagedAndSortedResultRequestDto
    {
        public virtual Guid? AreaTypeId { get; set; }
        public virtual string Name { get; set; }
    }
}
