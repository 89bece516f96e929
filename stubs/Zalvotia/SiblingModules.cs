// Stand-ins for the maker's sibling modules, which are not served: the prefabrication yard, message
// center and project management application contracts, with only the members this module uses.
using System;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Zalvotia.Ics.ProjectManagement.Localization;

namespace Zalvotia.Ics.PrefabricationYard
{
    public class PrefabricationYardApplicationContractsModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.PrefabricationYard.Productions.Dtos
{
    [Serializable]
    public class PrefabricationYardProductionTypeDto
    {
    }
}

namespace Zalvotia.Ics.PrefabricationYard.Enums
{
    public enum PrefabricationYardPedestalState
    {
    }
}

namespace Zalvotia.Ics.MessageCenter
{
    public class MessageCenterApplicationContractsModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.ProjectManagement
{
    /// <summary>Adds ProjectManagementResource, which dependent modules extend.</summary>
    public class ProjectManagementApplicationContractsModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<ProjectManagementResource>("en"));
        }
    }

    /// <summary>A module that registers itself with project management.</summary>
    public interface IProjectManagementConfig
    {
        string Name { get; set; }
        Type LocalizationResource { get; }
    }
}

namespace Zalvotia.Ics.ProjectManagement.Localization
{
    public class ProjectManagementResource
    {
    }
}
