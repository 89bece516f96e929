/*
 * Holds one pouring order check record as settable properties with no validation, pairing each
 * text reading with its own inspection state.
 */
using System;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.PouringOrders.Dtos
{
    public class ProductionPouringOrderRecordCheckInputDto
    {
        public DateTime Time { get; set; }
        public string Recipe { get; set; }
        public string UserName { get; set; }
        public ProductionPouringOrderCheckState State { get; set; }
        public string Onsite { get; set; }
        public ProductionInspectionState OnsiteState { get; set; }
        /// <summary>
        /// Kept as a string, so no numeric form or range is checked here.
        /// </summary>
        public string Slump { get; set; }
        public ProductionInspectionState SlumpState { get; set; }
        public string Remark { get; set; }
        public string SecurityUserName { get; set; }
    }
}
