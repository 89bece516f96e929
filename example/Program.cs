// Does the host's part: loads ProductionApplicationContractsModule as an ABP application, with the
// command-line arguments as configuration (--Features:<name>=<value> sets a feature), and prints
// what the module set up.
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.Production;
using Zalvotia.Ics.Production.Features;
using Zalvotia.Ics.Production.Permissions;
using Zalvotia.Ics.ProjectManagement;
using Zalvotia.Ics.ProjectManagement.Localization;

// Sets the telemetry switch as an environment variable before the application is created, then
// starts the module and resolves everything from its service provider. It prints the registered
// project management configs, the JSON paths of ProjectManagementResource, and the current value
// of each feature in the production group. It then prints the production permission tree, where
// the recursive PrintAsync indents each level by two more spaces. The application is shut down at
// the end.
Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
using var application = await AbpApplicationFactory.CreateAsync<ProductionApplicationContractsModule>(
    options => options.Configuration.CommandLineArgs = args);
// Services are resolved only after initialization, so module initialization has already run.
await application.InitializeAsync();
var services = application.ServiceProvider;

foreach (var config in services.GetServices<IProjectManagementConfig>())
{
    Console.WriteLine($"Project management config: {config.Name}, resource {config.LocalizationResource.Name}");
}
// Get throws AbpException when no module has added ProjectManagementResource.
var resource = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources.Get<ProjectManagementResource>();
Console.WriteLine("ProjectManagementResource virtual JSON: " + string.Join(", ", resource.VirtualJsonPaths));

Console.WriteLine("Features:");
var featureChecker = services.GetRequiredService<IFeatureChecker>();
var features = services.GetRequiredService<FeatureDefinitionManager>().Groups
    .Where(g => g.Name == ProductionFeatures.GroupName).SelectMany(g => g.Features);
foreach (var feature in features)
{
    // A feature with no value prints as an empty string, because GetOrNullAsync gives null.
    Console.WriteLine($"  {feature.Name} = {await featureChecker.GetOrNullAsync(feature.Name)} ({feature.ValueType.GetType().Name})");
}

Console.WriteLine("Permissions:");
var stateCheckerManager = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();
var group = services.GetRequiredService<PermissionDefinitionManager>().GetGroup(ProductionPermissions.GroupName);
foreach (var permission in group.Permissions)
{
    await PrintAsync(permission, "  ");
}

await application.ShutdownAsync();

async Task PrintAsync(PermissionDefinition permission, string indent)
{
    // A permission's state is checked on its own, so a child can print enabled under a disabled
    // parent.
    var enabled = await stateCheckerManager.IsEnabledAsync(permission) ? "enabled" : "disabled";
    // A display name that is not a LocalizableString prints as empty brackets.
    var key = (permission.DisplayName as LocalizableString)?.Name;
    Console.WriteLine($"{indent}{permission.Name} [{key}] {enabled}");
    foreach (var child in permission.Children)
    {
        await PrintAsync(child, indent + "  ");
    }
}
