// Stand-ins for small types of the unserved packages Volo.Abp.MultiTenancy.Abstractions,
// Volo.Abp.ObjectExtending (Volo.Abp.Data, Volo.Abp.ObjectExtending) and
// Volo.Abp.Validation.Abstractions (string value types).
using System;
using System.Collections.Generic;
using Volo.Abp.Data;

namespace Volo.Abp.MultiTenancy
{
    [Flags]
    public enum MultiTenancySides
    {
        Tenant = 1,
        Host = 2,
        Both = Tenant | Host
    }

    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}

namespace Volo.Abp.Data
{
    [Serializable]
    public class ExtraPropertyDictionary : Dictionary<string, object>
    {
    }

    public interface IHasExtraProperties
    {
        ExtraPropertyDictionary ExtraProperties { get; }
    }
}

namespace Volo.Abp.ObjectExtending
{
    [Serializable]
    public class ExtensibleObject : IHasExtraProperties
    {
        public ExtraPropertyDictionary ExtraProperties { get; protected set; } = new();
    }
}

namespace Volo.Abp.Validation.StringValues
{
    /// <summary>The kind of value a feature holds.</summary>
    public interface IStringValueType
    {
    }

    /// <summary>An on/off value, "True" or "False".</summary>
    public class ToggleStringValueType : IStringValueType
    {
    }

    /// <summary>Any text.</summary>
    public class FreeTextStringValueType : IStringValueType
    {
    }
}
