/*
 * Shapes for rebound test records. ProductionReboundRecordDto returns a record with its component
 * and its detail rows, and ProductionReboundRecordGetListInput pages and filters records.
 * CreateUpdateProductionReboundRecordDto takes a record with its details nested in a single
 * request. That input has no Id, ServerTime, Component or IsQualified, so the caller cannot supply
 * those through it.
 */
using System;
using System.Collections.Generic;
using Zalvotia.Ics.Production.Components.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Rebounds.Dtos;

[Serializable]
public class ProductionReboundRecordDto : EntityDto<Guid>
{
    public DateTime ServerTime { get; set; }
    public string DeviceNo { get; set; }
    public Guid? OperatorUserId { get; set; }
    public Guid ComponentId { get; set; }
    /// <summary>
    /// Component is a full ProductionComponentDto held next to ComponentId; it has no initializer,
    /// so it is null unless filled in.
    /// </summary>
    public ProductionComponentDto Component { get; set; }
    public DateTime RecordTime { get; set; }
    public int AreaCount { get; set; }
    public string Strength { get; set; }
    public double CarbonationValue { get; set; }
    public string DetectionAngle { get; set; }
    public string DetectionSite { get; set; }
    public string Basis { get; set; }
    public string PumpingMode { get; set; }
    public string BounceMode { get; set; }
    public string CalibrationConclusion { get; set; }
    /// <summary>
    /// Lng and Lat are non-nullable doubles, so an unset position reads as 0.
    /// </summary>
    public double Lng { get; set; }
    public double Lat { get; set; }
    public double MinValue { get; set; }
    public double AverageValue { get; set; }
    /// <summary>
    /// StandardDeviation is a string while the other statistics are doubles, so it needs parsing
    /// before any arithmetic.
    /// </summary>
    public string StandardDeviation { get; set; }
    public double PresumptiveValue { get; set; }
    public string StrengthConclusion { get; set; }
    /// <summary>
    /// IsQualified appears only on output and is one of the fields the list query can filter on.
    /// </summary>
    public bool IsQualified { get; set; }

    /// <summary>
    /// Details is null unless assigned, because no initializer creates an empty list.
    /// </summary>
    public List<ProductionReboundRecordDetailDto> Details { get; set; }
}

[Serializable]
public class ProductionReboundRecordGetListInput : PagedAndSortedResultRequestDto
{
    public string DeviceNo { get; set; }
    public Guid? OperatorUserId { get; set; }
    public Guid? ComponentId { get; set; }
    /// <summary>
    /// Every filter is nullable or a string, so each can be omitted.
    /// </summary>
    public bool? IsQualified { get; set; }
}

[Serializable]
public class CreateUpdateProductionReboundRecordDto
{
    public string DeviceNo { get; set; }
    public Guid? OperatorUserId { get; set; }
    public Guid ComponentId { get; set; }
    public DateTime RecordTime { get; set; }
    public int AreaCount { get; set; }
    public string Strength { get; set; }
    public double CarbonationValue { get; set; }
    public string DetectionAngle { get; set; }
    public string DetectionSite { get; set; }
    public string Basis { get; set; }
    public string PumpingMode { get; set; }
    public string BounceMode { get; set; }
    public string CalibrationConclusion { get; set; }
    public double Lng { get; set; }
    public double Lat { get; set; }
    public double MinValue { get; set; }
    public double AverageValue { get; set; }
    public string StandardDeviation { get; set; }
    public double PresumptiveValue { get; set; }
    public string StrengthConclusion { get; set; }

    /// <summary>
    /// The detail inputs have no RecordId of their own, so they belong to the record created or
    /// updated by this same request.
    /// </summary>
    public List<CreateUpdateProductionReboundRecordDetailDto> Details { get; set; }
}
