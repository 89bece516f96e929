/*
 * Holds the editable fields of a component type; it gets its extra properties from the
 * ExtensibleObject base class.
 */
using System;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class UpdateProductionComponentTypeInfoDto : ExtensibleObject
    {
        public string BeamOrder { get; set; }
        public string StraddleType { get; set; }
        public string Remark { get; set; }
    }
}
