/*
 * Output shape of one check entry, linked to a pouring order record by RecordId. It gives the
 * checker, the time, the resulting state and the Step it applies to, and takes its creation audit
 * fields from CreationAuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.PouringOrders;

[Serializable]
public class ProductionPouringOrderCheckRecordDto : CreationAuditedEntityDto<Guid>
{
    public Guid? TenantId { get; set; }
    public Guid RecordId { get; set; }
    public Guid CheckUserId { get; set; }
    public DateTime CheckTime { get; set; }

    public Enums.ProductionPouringOrderCheckState State { get; set; }

    public Enums.ProductionPouringOrderStep Step { get; set; }
}
