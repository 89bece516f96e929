// Stand-ins for the module classes of Volo.Abp.Ddd.Application.Contracts and Volo.Abp.Authorization
// (not served). Loading either of them registers this stub assembly's services (the permission and
// feature definition managers and the feature checker) by ABP's conventional registration.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}
