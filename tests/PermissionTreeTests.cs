/*
 * Checks that the production permission group contains exactly the names from
 * ProductionPermissions, 98 in all counting children. Every permission must be available to both
 * host and tenants and take its display name from ProductionResource. Asking for an undefined
 * group must throw.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Xunit;
using Zalvotia.Ics.Production.Localization;
using Zalvotia.Ics.Production.Permissions;

namespace Zalvotia.Ics.Production.Tests;

public class PermissionTreeTests
{
    [Fact]
    public async Task Define_BuildsProductionGroup_WithExactlyTheNamedPermissions()
    {
        using var application = await ProductionApplication.StartAsync();
        var manager = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();
        var permissions = manager.GetGroup(ProductionPermissions.GroupName).GetPermissionsWithChildren();

        // GetAll also returns the group name, which is not a permission.
        var expected = ProductionPermissions.GetAll().Where(n => n != ProductionPermissions.GroupName).OrderBy(n => n);
        Assert.Equal(expected, permissions.Select(p => p.Name).OrderBy(n => n));
        Assert.Equal(98, permissions.Count);
        Assert.All(permissions, p =>
        {
            Assert.Equal(MultiTenancySides.Both, p.MultiTenancySide);
            Assert.Equal(typeof(ProductionResource), Assert.IsType<LocalizableString>(p.DisplayName).ResourceType);
        });
        // Display keys do not always follow the permission name; here "SteamCurings.End" maps to
        // the key Permission:SteamCuringEnd.
        Assert.Equal("Permission:SteamCuringEnd", ((LocalizableString)permissions.Single(p => p.Name == "Production.SteamCurings.End").DisplayName).Name);
        // GetGroup throws AbpException for a name that was never defined.
        Assert.Throws<AbpException>(() => manager.GetGroup("Undefined"));
    }
}
