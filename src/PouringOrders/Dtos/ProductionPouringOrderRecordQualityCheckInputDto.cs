/*
 * Quality check input for a pouring order record. QualityTime is non-nullable, so if it is omitted
 * it binds as DateTime.MinValue.
 */
using System;

namespace Zalvotia.Ics.Production.PouringOrders.Dtos;

public class ProductionPouringOrderRecordQualityCheckInputDto
{
    public string QualityUserName { get; set; }
    public DateTime QualityTime { get; set; }
    public string QualityRemark { get; set; }

    public Enums.ProductionPouringOrderCheckState QualityState { get; set; }
}
