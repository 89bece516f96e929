/*
 * Declares an ABP module with no dependencies, services or configuration of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Production;

public class ProductionDomainSharedModule : AbpModule
{
}
