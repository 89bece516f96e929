/*
 * Starts the application and checks three things. Every listed dependency module is loaded before
 * ProductionApplicationContractsModule. The project management config resolves to the production
 * config with a new instance on each call. The production JSON path has been added to
 * ProjectManagementResource.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Localization;
using Xunit;
using Zalvotia.Ics.MessageCenter;
using Zalvotia.Ics.PrefabricationYard;
using Zalvotia.Ics.Production.Localization;
using Zalvotia.Ics.Production.Web;
using Zalvotia.Ics.ProjectManagement;
using Zalvotia.Ics.ProjectManagement.Localization;

namespace Zalvotia.Ics.Production.Tests;

public class ModuleStartTests
{
    [Fact]
    public async Task Start_LoadsDependenciesFirst_RegistersConfigAndLocalizationPath()
    {
        using var application = await ProductionApplication.StartAsync();
        // The module list is in load order, so a dependency's index must be lower than the
        // module's own.
        var modules = application.Modules.Select(m => m.Type).ToList();
        var own = modules.IndexOf(typeof(ProductionApplicationContractsModule));
        Assert.All(new[]
        {
            typeof(ProductionDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule),
            typeof(PrefabricationYardApplicationContractsModule), typeof(MessageCenterApplicationContractsModule),
            typeof(ProjectManagementApplicationContractsModule)
        }, dependency => Assert.InRange(modules.IndexOf(dependency), 0, own - 1));

        var config = Assert.IsType<ProductionProjectManagementConfig>(
            application.ServiceProvider.GetRequiredService<IProjectManagementConfig>());
        Assert.Equal("Production", config.Name);
        Assert.Equal(typeof(ProductionResource), config.LocalizationResource);
        // A second resolve gives a different object, so the config is not registered as a single
        // shared instance.
        Assert.NotSame(config, application.ServiceProvider.GetRequiredService<IProjectManagementConfig>());

        var resource = application.ServiceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value
            .Resources.Get<ProjectManagementResource>();
        Assert.Contains("/Localization/Production/ProjectManagement", resource.VirtualJsonPaths);
    }
}
