// Stand-in for Volo.Abp.Features (not served): feature definitions and a feature checker. A
// feature's value is the application's configuration key "Features:<name>" (for example the
// command-line argument --Features:Ics.Production.EnableModule=true), else the default value of its
// definition, else null for a name that no provider defines.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

public interface IFeatureDefinitionProvider
{
    void Define(IFeatureDefinitionContext context);
}

/// <summary>
/// Registered by ABP's conventions, so every provider in a loaded module's assembly is used.
/// </summary>
public abstract class FeatureDefinitionProvider : IFeatureDefinitionProvider, ITransientDependency
{
    public abstract void Define(IFeatureDefinitionContext context);
}

public interface IFeatureDefinitionContext
{
    FeatureGroupDefinition AddGroup(string name, ILocalizableString displayName = null);
}

public class FeatureGroupDefinition
{
    public string Name { get; }
    public ILocalizableString DisplayName { get; }
    public List<FeatureDefinition> Features { get; } = new();

    public FeatureGroupDefinition(string name, ILocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public FeatureDefinition AddFeature(string name, string defaultValue = null, ILocalizableString displayName = null,
        ILocalizableString description = null, IStringValueType valueType = null)
    {
        var feature = new FeatureDefinition(name, defaultValue, displayName, description, valueType);
        Features.Add(feature);
        return feature;
    }
}

public class FeatureDefinition
{
    public string Name { get; }
    public string DefaultValue { get; }
    public ILocalizableString DisplayName { get; }
    public ILocalizableString Description { get; }
    public IStringValueType ValueType { get; }

    public FeatureDefinition(string name, string defaultValue, ILocalizableString displayName,
        ILocalizableString description, IStringValueType valueType)
    {
        Name = name;
        DefaultValue = defaultValue;
        DisplayName = displayName;
        Description = description;
        ValueType = valueType;
    }
}

/// <summary>Runs every feature provider's Define once per application and holds the groups.</summary>
public class FeatureDefinitionManager : IFeatureDefinitionContext, ISingletonDependency
{
    private readonly Dictionary<string, FeatureGroupDefinition> _groups = new();

    public FeatureDefinitionManager(IEnumerable<IFeatureDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
    }

    public IReadOnlyCollection<FeatureGroupDefinition> Groups => _groups.Values;

    public FeatureGroupDefinition AddGroup(string name, ILocalizableString displayName = null)
    {
        var group = new FeatureGroupDefinition(name, displayName);
        _groups.Add(name, group);
        return group;
    }

    public FeatureDefinition GetOrNull(string name)
    {
        return _groups.Values.SelectMany(g => g.Features).FirstOrDefault(f => f.Name == name);
    }
}

public interface IFeatureChecker
{
    Task<string> GetOrNullAsync(string name);

    Task<bool> IsEnabledAsync(string name);
}

public class FeatureChecker : IFeatureChecker, ITransientDependency
{
    private readonly IConfiguration _configuration;
    private readonly FeatureDefinitionManager _definitions;

    public FeatureChecker(IConfiguration configuration, FeatureDefinitionManager definitions)
    {
        _configuration = configuration;
        _definitions = definitions;
    }

    public Task<string> GetOrNullAsync(string name)
    {
        return Task.FromResult(_configuration["Features:" + name] ?? _definitions.GetOrNull(name)?.DefaultValue);
    }

    /// <summary>True only for a value that reads as true ("true" in any case).</summary>
    public async Task<bool> IsEnabledAsync(string name)
    {
        return bool.TryParse(await GetOrNullAsync(name), out var enabled) && enabled;
    }
}
