/*
 * Output shape of a pouring order record for list and detail results. It carries ProjectName and
 * ComponentNo alongside the record's own fields, and separate state, user, time and remark fields
 * for the quality and security checks. It also holds on-site and slump inspection values and the
 * current ProductionPouringOrderStep. Unlike the component-joined DTO it has no group, pedestal or
 * beam fields, but it adds IsProduction.
 */
using System;
using Zalvotia.Ics.Production.Enums;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.PouringOrders.Dtos;

[Serializable]
public class ProductionPouringOrderRecordDto : FullAuditedEntityDto<Guid>, IHasExtraProperties
{
    public string ProjectName { get; set; }
    public string ComponentNo { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }

    public DateTime PouringTime { get; set; }
    public Guid ProjectId { get; set; }
    public Guid? UnitProjectId { get; set; }
    public Guid? PartProjectId { get; set; }
    public Guid ComponentId { get; set; }
    public string ConsPos { get; set; }

    public string BetLev { get; set; }
    public string Recipe { get; set; }
    public double ProdMete { get; set; }

    public Enums.ProductionPouringOrderCheckState State { get; set; }

    public string Remark { get; set; }

    public Enums.ProductionPouringOrderCheckState QualityState { get; set; }

    public Guid? QualityUserId { get; set; }

    public string QualityUserName { get; set; }

    public DateTime? QualityTime { get; set; }

    public string QualityRemark { get; set; }

    public Enums.ProductionPouringOrderCheckState SecurityState { get; set; }

    public Guid? SecurityUserId { get; set; }

    public string SecurityUserName { get; set; }

    public DateTime? SecurityTime { get; set; }

    public string SecurityRemark { get; set; }

    public Enums.ProductionPouringOrderCheckState BlendState { get; set; }

    public string WorkerName { get; set; }
    /// <summary>
    /// Onsite and Slump are plain strings, and each is paired with the ProductionInspectionState
    /// field that follows it.
    /// </summary>
    public string Onsite { get; set; }
    public ProductionInspectionState OnsiteState { get; set; }
    public string Slump { get; set; }
    public ProductionInspectionState SlumpState { get; set; }
    /// <summary>
    /// IsProduction matches the flag sent on create and the optional filter in the list query.
    /// </summary>
    public bool IsProduction { get; set; }
    public ProductionPouringOrderStep CurrentStep { get; set; }

    /// <summary>
    /// ExtraProperties is null unless it is assigned, because no initializer creates it.
    /// </summary>
    public ExtraPropertyDictionary ExtraProperties { get; set; }
}
