// Stand-in for the permission definitions of Volo.Abp.Authorization (not served): providers, groups,
// the permission tree and the manager that runs every provider. Whether a permission is enabled is
// answered by Volo.Abp.Core's own ISimpleStateCheckerManager<PermissionDefinition>.
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization.Permissions;

public interface IPermissionDefinitionProvider
{
    void Define(IPermissionDefinitionContext context);

    void PostDefine(IPermissionDefinitionContext context);
}

/// <summary>
/// Registered by ABP's conventions, so every provider in a loaded module's assembly is used.
/// </summary>
public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
{
    public abstract void Define(IPermissionDefinitionContext context);

    public virtual void PostDefine(IPermissionDefinitionContext context)
    {
    }
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, ILocalizableString displayName = null);

    /// <summary>Fails for a group that no provider added.</summary>
    PermissionGroupDefinition GetGroup(string name);
}

public class PermissionGroupDefinition
{
    public string Name { get; }
    public ILocalizableString DisplayName { get; }
    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionGroupDefinition(string name, ILocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddPermission(string name, ILocalizableString displayName = null,
        MultiTenancySides multiTenancySides = MultiTenancySides.Both)
    {
        var permission = new PermissionDefinition(name, displayName, multiTenancySides);
        Permissions.Add(permission);
        return permission;
    }

    /// <summary>Every permission of the group, each followed by its descendants.</summary>
    public List<PermissionDefinition> GetPermissionsWithChildren()
    {
        var all = new List<PermissionDefinition>();
        foreach (var permission in Permissions)
        {
            permission.AddWithChildren(all);
        }
        return all;
    }
}

public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
{
    public string Name { get; }
    public ILocalizableString DisplayName { get; }
    public MultiTenancySides MultiTenancySide { get; }
    public List<PermissionDefinition> Children { get; } = new();
    public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

    public PermissionDefinition(string name, ILocalizableString displayName, MultiTenancySides multiTenancySide)
    {
        Name = name;
        DisplayName = displayName;
        MultiTenancySide = multiTenancySide;
    }

    public PermissionDefinition AddChild(string name, ILocalizableString displayName = null,
        MultiTenancySides multiTenancySides = MultiTenancySides.Both)
    {
        var child = new PermissionDefinition(name, displayName, multiTenancySides);
        Children.Add(child);
        return child;
    }

    internal void AddWithChildren(List<PermissionDefinition> list)
    {
        list.Add(this);
        foreach (var child in Children)
        {
            child.AddWithChildren(list);
        }
    }
}

/// <summary>
/// Runs every provider's Define, then every provider's PostDefine, once per application, and hands
/// out the groups they built.
/// </summary>
public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
{
    private readonly Dictionary<string, PermissionGroupDefinition> _groups = new();

    public PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers)
    {
        var list = providers.ToList();
        list.ForEach(p => p.Define(this));
        list.ForEach(p => p.PostDefine(this));
    }

    public IReadOnlyCollection<PermissionGroupDefinition> Groups => _groups.Values;

    public PermissionGroupDefinition AddGroup(string name, ILocalizableString displayName = null)
    {
        var group = new PermissionGroupDefinition(name, displayName);
        _groups.Add(name, group);
        return group;
    }

    public PermissionGroupDefinition GetGroup(string name)
    {
        if (!_groups.TryGetValue(name, out var group))
        {
            throw new AbpException("There is no permission group named " + name);
        }
        return group;
    }
}
