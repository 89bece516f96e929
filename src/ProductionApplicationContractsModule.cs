/*
 * ABP module for the production application contracts. DependsOn makes ABP initialize the
 * domain-shared, DDD contracts, authorization, prefabrication yard, message center and project
 * management contracts modules before this one. ConfigureServices then extends
 * ProjectManagementResource with JSON localization texts from a virtual path.
 */
using Zalvotia.Ics.MessageCenter;
using Zalvotia.Ics.PrefabricationYard;
using Zalvotia.Ics.ProjectManagement;
using Zalvotia.Ics.ProjectManagement.Localization;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Production;

[DependsOn(
    typeof(ProductionDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
[DependsOn(typeof(PrefabricationYardApplicationContractsModule))]
[DependsOn(typeof(MessageCenterApplicationContractsModule))]
[DependsOn(typeof(ProjectManagementApplicationContractsModule))]
public class ProductionApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // The texts are added to the existing ProjectManagement resource rather than to a new
            // resource. They are therefore looked up through that resource's localizer.
            options.Resources
                .Get<ProjectManagementResource>()
                .AddVirtualJson("/Localization/Production/ProjectManagement");
        });
    }
}
