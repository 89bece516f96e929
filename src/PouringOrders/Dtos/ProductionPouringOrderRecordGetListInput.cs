/*
 * Paged and sorted query for pouring order records. ABP's PagedAndSortedResultRequestDto supplies
 * SkipCount, MaxResultCount and Sorting, and every filter here is nullable, so a request can leave
 * any of them unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.PouringOrders.Dtos;

[Serializable]
public class ProductionPouringOrderRecordGetListInput : PagedAndSortedResultRequestDto
{
    public Guid? ProjectId { get; set; }

    public Enums.ProductionPouringOrderCheckState? State { get; set; }
    public Enums.ProductionPouringOrderCheckState? QualityState { get; set; }
    public Enums.ProductionPouringOrderCheckState? SecurityState { get; set; }

    public Enums.ProductionPouringOrderQueryType? QueryType { get; set; }
    public bool? IsProduction { get; set; }
}
