/*
 * Input for creating a pouring order record. It holds only the values a caller supplies, with no
 * Id, audit, project or check-state fields; the output record DTOs below carry those.
 */
using System;

namespace Zalvotia.Ics.Production.PouringOrders.Dtos;

[Serializable]
public class CreateProductionPouringOrderRecordDto
{
    public string Code { get; set; }

    public DateTime PouringTime { get; set; }
    public Guid ComponentId { get; set; }
    public string ConsPos { get; set; }

    public string BetLev { get; set; }
    public string Recipe { get; set; }
    public double ProdMete { get; set; }

    public string Remark { get; set; }

    public string WorkerName { get; set; }
    public bool IsProduction { get; set; }
}
