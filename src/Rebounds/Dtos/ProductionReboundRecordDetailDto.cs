/*
 * Three shapes for the per-area detail rows of a rebound record. The output DTO has Id and
 * RecordId, and the paged list query filters by RecordId. The create/update input has the same
 * measurement fields but no Id or RecordId, because it is nested in the record input's Details.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Rebounds.Dtos;

[Serializable]
public class ProductionReboundRecordDetailDto : EntityDto<Guid>
{
    public Guid RecordId { get; set; }

    public int Index { get; set; }
    /// <summary>
    /// Values holds the individual readings as an array, and AverageValue is a separate field.
    /// Nothing in this type computes one from the other, so both arrive as sent.
    /// </summary>
    public double[] Values { get; set; }
    public double AverageValue { get; set; }

    public double CarbonationValue { get; set; }
    public string DetectionAngle { get; set; }
    public string DetectionSite { get; set; }
    public double AngleCorrectionValue { get; set; }
    /// <summary>
    /// The corrected rebound values and the strength conversion value are stored next to their
    /// correction inputs; none of them is derived in this type.
    /// </summary>
    public double ReboundValueAfterAngleCorrection { get; set; }
    public double CorrectionValueOfPouringSurface { get; set; }
    public double ReboundValueAfterCorrectionOfPouringSurface { get; set; }
    public double StrengthConversionValueOfSurveyArea { get; set; }
}

[Serializable]
public class ProductionReboundRecordDetailGetListInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// RecordId is nullable, so the list query can be sent without a record filter.
    /// </summary>
    public Guid? RecordId { get; set; }
}

[Serializable]
public class CreateUpdateProductionReboundRecordDetailDto
{
    public int Index { get; set; }
    public double[] Values { get; set; }
    public double AverageValue { get; set; }

    public double CarbonationValue { get; set; }
    public string DetectionAngle { get; set; }
    public string DetectionSite { get; set; }
    public double AngleCorrectionValue { get; set; }
    public double ReboundValueAfterAngleCorrection { get; set; }
    public double CorrectionValueOfPouringSurface { get; set; }
    public double ReboundValueAfterCorrectionOfPouringSurface { get; set; }
    public double StrengthConversionValueOfSurveyArea { get; set; }
}
