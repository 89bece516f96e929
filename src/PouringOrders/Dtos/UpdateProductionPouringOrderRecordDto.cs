/*
 * Carries the editable fields of a pouring order record for an update: the pouring time, the
 * string fields ConsPos, BetLev and Recipe, the double ProdMete, a check state and a remark.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.PouringOrders.Dtos
{
    [Serializable]
    public class UpdateProductionPouringOrderRecordDto
    {
        public DateTime PouringTime { get; set; }

        public string ConsPos { get; set; }

        public string BetLev { get; set; }



        public string Recipe { get; set; }

        public double ProdMete { get; set; }


        public ProductionPouringOrderCheckState State { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// ABP extension values ride here, beyond the fixed fields above.
        /// </summary>
        public ExtraPropertyDictionary ExtraProperties { get; set; }
    }
}
