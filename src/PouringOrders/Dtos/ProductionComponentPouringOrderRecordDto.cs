/*
 * Output shape of a pouring order record joined with component details: beside the record's own
 * fields it adds the component's Type, No, BeamOrder, StraddleType and Length, plus group and
 * pedestal ids. Id and the full audit fields (creation, modification and soft-delete) come from
 * ABP's FullAuditedEntityDto. IHasExtraProperties lets ExtraProperties carry key-value data beyond
 * the declared properties.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.PouringOrders.Dtos;

[Serializable]
public class ProductionComponentPouringOrderRecordDto : FullAuditedEntityDto<Guid>, IHasExtraProperties
{
    public string Name { get; set; }
    public string Code { get; set; }

    public DateTime PouringTime { get; set; }
    public Guid ProjectId { get; set; }
    public string ProjectName { get; set; }
    public Guid? UnitProjectId { get; set; }
    public Guid? PartProjectId { get; set; }
    public Guid ComponentId { get; set; }
    public string ConsPos { get; set; }

    public string BetLev { get; set; }
    public string Recipe { get; set; }
    public double ProdMete { get; set; }

    /// <summary>
    /// State, QualityState, SecurityState and BlendState all use the same
    /// ProductionPouringOrderCheckState enum, each kept in its own field.
    /// </summary>
    public Enums.ProductionPouringOrderCheckState State { get; set; }

    public string Remark { get; set; }

    /// <summary>
    /// The quality user, time and remark that follow are nullable, so a record can be returned with
    /// no quality check details filled in.
    /// </summary>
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

    public Guid? GroupId { get; set; }
    public Guid? PedestalId { get; set; }

    public string Type { get; set; }
    public string No { get; set; }
    public string BeamOrder { get; set; }
    public string StraddleType { get; set; }
    public double Length { get; set; }

    /// <summary>
    /// ExtraPropertyDictionary has no initializer here, so it is null unless set.
    /// </summary>
    public ExtraPropertyDictionary ExtraProperties { get; set; }
}
