// Stand-in for Volo.Abp.Localization (not served): localizable names and the registry of
// localization resources with their virtual JSON paths. Nothing here translates text.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization;

public interface ILocalizableString
{
}

/// <summary>A text key to be looked up in the resource <see cref="ResourceType"/>.</summary>
public class LocalizableString : ILocalizableString
{
    public Type ResourceType { get; }
    public string Name { get; }

    public LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}

public class LocalizationResource
{
    public Type ResourceType { get; }
    public string DefaultCultureName { get; }
    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource(Type resourceType, string defaultCultureName)
    {
        ResourceType = resourceType;
        DefaultCultureName = defaultCultureName;
    }

    /// <summary>
    /// This stub only stores the path in a list, whereas ABP's AddVirtualJson adds a virtual-file
    /// contributor that later loads the JSON texts from that path.
    /// </summary>
    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }

    public LocalizationResource Get<TResource>()
    {
        if (!TryGetValue(typeof(TResource), out var resource))
        {
            throw new AbpException("Localization resource is not added: " + typeof(TResource).FullName);
        }
        return resource;
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}
