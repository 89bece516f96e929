/*
 * Starts a new application for each set of command-line feature values and records whether every
 * production permission is enabled. The checks are that EnableModule gates all permissions, and
 * that each permission in Gated also needs its own feature. Feature definitions are also checked
 * against the names listed by ProductionFeatures.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;
using Volo.Abp.Validation.StringValues;
using Xunit;
using Zalvotia.Ics.Production.Features;
using Zalvotia.Ics.Production.Permissions;

namespace Zalvotia.Ics.Production.Tests;

public class FeatureTests
{
    /// <summary>
    /// Command-line form of a configuration key that turns on the production module feature.
    /// </summary>
    private const string Module = "--Features:" + ProductionFeatures.EnableModule + "=true";

    /// <summary>
    /// Permissions that stay disabled with EnableModule alone, because each also needs a feature of
    /// its own.
    /// </summary>
    private static readonly string[] Gated =
    {
        "Production.MonthlyPlan", "Production.MonthlyPlan.Create", "Production.MonthlyPlan.Update", "Production.MonthlyPlan.Delete",
        "Production.WeeklyPlan", "Production.WeeklyPlan.Create", "Production.WeeklyPlan.Update", "Production.WeeklyPlan.Delete",
        "Production.ProductionLinePlan", "Production.ProductionLinePlan.Create", "Production.ProductionLinePlan.Update",
        "Production.ProductionLinePlan.Delete", "Production.Frameworks.InspectionRM", "Production.Frameworks.InspectionQM",
        "Production.SteamCurings", "Production.SteamCurings.Start", "Production.SteamCurings.End",
        "Production.OutStoragePlan", "Production.OutStoragePlan.Create", "Production.GantryInStorage",
        "Production.ProductionPouringOrderRecordQuality"
    };

    /// <summary>
    /// A fresh application is started per call, because the feature values come in as startup
    /// arguments; disposal through using stops it again.
    /// </summary>
    private static async Task<Dictionary<string, bool>> EnabledStatesAsync(params string[] args)
    {
        using var application = await ProductionApplication.StartAsync(args);
        var services = application.ServiceProvider;
        var checker = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();
        var states = new Dictionary<string, bool>();
        foreach (var permission in services.GetRequiredService<PermissionDefinitionManager>()
                     .GetGroup(ProductionPermissions.GroupName).GetPermissionsWithChildren())
        {
            states[permission.Name] = await checker.IsEnabledAsync(permission);
        }
        return states;
    }

    [Fact]
    public async Task EnableModule_GatesEveryPermission_AndEnablesThoseWithoutACaseOfTheirOwn()
    {
        // With no arguments, every permission must be disabled.
        Assert.All(await EnabledStatesAsync(), s => Assert.False(s.Value, s.Key));

        var states = await EnabledStatesAsync(Module);
        // With the module on, exactly the permissions outside Gated are enabled.
        Assert.All(states, s => Assert.Equal(!Gated.Contains(s.Key), s.Value));
        // These are siblings or neighbours of gated permissions that must not be caught by their
        // gates.
        Assert.True(states["Production.Frameworks.Start"] && states["Production.Frameworks.InspectionZZ"]
            && states["Production.OutStorage"] && states["Production.ProductionPouringOrderRecordSecurity"]);
    }

    [Theory]
    [InlineData(ProductionFeatures.EnableMonthlyWeeklyPlan, "true", "Production.MonthlyPlan", "Production.MonthlyPlan.Create",
        "Production.MonthlyPlan.Update", "Production.MonthlyPlan.Delete", "Production.WeeklyPlan", "Production.WeeklyPlan.Create",
        "Production.WeeklyPlan.Update", "Production.WeeklyPlan.Delete")]
    [InlineData(ProductionFeatures.EnableInspectionRMQM, "true", "Production.Frameworks.InspectionRM", "Production.Frameworks.InspectionQM")]
    [InlineData(ProductionFeatures.EnableSteamCuring, "True", "Production.SteamCurings", "Production.SteamCurings.Start", "Production.SteamCurings.End")]
    [InlineData(ProductionFeatures.EnableOutStoragePlan, "true", "Production.OutStoragePlan", "Production.OutStoragePlan.Create")]
    [InlineData(ProductionFeatures.EnableGantryInStorage, "true", "Production.GantryInStorage")]
    [InlineData(ProductionFeatures.EnablePouringOrderQuality, "true", "Production.ProductionPouringOrderRecordQuality")]
    [InlineData(ProductionFeatures.PlanMode, "1", "Production.ProductionLinePlan", "Production.ProductionLinePlan.Create",
        "Production.ProductionLinePlan.Update", "Production.ProductionLinePlan.Delete")]
    public async Task GatedCase_NeedsTheModuleAndItsOwnFeature(string feature, string value, params string[] gated)
    {
        var setting = $"--Features:{feature}={value}";
        var withBoth = await EnabledStatesAsync(Module, setting);
        // The case's own feature is not enough without the module feature.
        var withoutModule = await EnabledStatesAsync(setting);

        Assert.All(gated, name => Assert.True(withBoth[name], name));
        Assert.All(gated, name => Assert.False(withoutModule[name], name));
        // Turning on one case must leave every other gated permission off.
        Assert.All(Gated.Except(gated), name => Assert.False(withBoth[name], name));
    }

    /// <summary>
    /// "2" is a different mode, and " 1" shows that the value is compared without trimming.
    /// </summary>
    [Theory]
    [InlineData("2")]
    [InlineData(" 1")]
    public async Task LinePlans_StayDisabled_UnlessPlanModeIsExactlyOne(string mode)
    {
        var states = await EnabledStatesAsync(Module, "--Features:" + ProductionFeatures.PlanMode + "=" + mode);
        Assert.False(states["Production.ProductionLinePlan"]);
        Assert.False(states["Production.ProductionLinePlan.Create"]);
    }

    [Fact]
    public async Task Define_AddsTheTenProductionFeatures_WithDefaultsAndValueTypes()
    {
        using var application = await ProductionApplication.StartAsync();
        var group = Assert.Single(application.ServiceProvider.GetRequiredService<FeatureDefinitionManager>().Groups,
            g => g.Name == ProductionFeatures.GroupName);

        // The two mode features default to "0" as free text; all others are toggles defaulting to
        // "False".
        var modes = new[] { ProductionFeatures.PlanMode, ProductionFeatures.EnableInStorageMode };
        var expected = ProductionFeatures.GetAll()
            .Where(n => n != ProductionFeatures.GroupName && n != ProductionFeatures.FieldMode).OrderBy(n => n).ToList();
        Assert.Equal(10, expected.Count);
        Assert.Contains(ProductionFeatures.GroupName, ProductionFeatures.GetAll());
        Assert.Contains(ProductionFeatures.FieldMode, ProductionFeatures.GetAll());
        Assert.Equal(expected, group.Features.Select(f => f.Name).OrderBy(n => n));
        Assert.All(group.Features, f =>
        {
            var isMode = modes.Contains(f.Name);
            Assert.Equal(isMode ? "0" : "False", f.DefaultValue);
            Assert.IsType(isMode ? typeof(FreeTextStringValueType) : typeof(ToggleStringValueType), f.ValueType);
        });
    }
}
