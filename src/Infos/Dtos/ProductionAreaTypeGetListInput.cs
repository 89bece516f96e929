/*
 * Paged, sorted area type list request. Every text field of an area type, including color and
 * image URL, is offered as an input value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class ProductionAreaTypeGetListInput : PagedAndSortedResultRequestDto
    {
        public virtual string Name { get; set; }
        public virtual string Code { get; set; }
        public virtual string Color { get; set; }
        public virtual string ImgUrl { get; set; }
        public virtual string Remark { get; set; }
    }
}
