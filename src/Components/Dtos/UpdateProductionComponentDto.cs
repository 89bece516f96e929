/*
 * Holds the component fields that an update can change: beam order, straddle type, length, remark
 * and the other descriptive values. Project links, stage flags and state are not part of it, so an
 * update through this type leaves them out. ExtraProperties satisfies IHasExtraProperties.
 */
using System;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class UpdateProductionComponentDto :  IHasExtraProperties
    {
        public string BeamOrder { get; set; }
        public string StraddleType { get; set; }
        public double Length { get; set; }
        public string Remark { get; set; }
        public string Pile { get; set; }
        public string YZHP { get; set; }
        public string SJJXZH { get; set; }
        public string SJJDZH { get; set; }
        public string XBJZ { get; set; }
        public ExtraPropertyDictionary ExtraProperties { get; set; }
        public bool IsXinBang { get; set; }
    }
}
