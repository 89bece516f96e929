/*
 * Permission state checkers gated by ABP features. ProductionEnableStateChecker enables a
 * permission when the named feature is on. ProductionPlanModeEnableStateChecker enables it only
 * when the feature's value equals a given mode number as text. Both resolve IFeatureChecker from
 * the context's service provider on every check.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.AI.Permissions;


    public class ProductionEnableStateChecker : ISimpleStateChecker<PermissionDefinition>
    {
        private readonly string _featureName;

        public ProductionEnableStateChecker(string featureName)
        {
            _featureName = featureName;
        }
        public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
        {
            return await context.ServiceProvider.GetRequiredService<IFeatureChecker>().IsEnabledAsync(_featureName);
        }
    }

    public class ProductionPlanModeEnableStateChecker : ISimpleStateChecker<PermissionDefinition>
    {
        private readonly string _featureName;
        private readonly int _mode;

        public ProductionPlanModeEnableStateChecker(string featureName, int mode)
        {
            _featureName = featureName;
            _mode = mode;
        }
        public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
        {
            // GetOrNullAsync returns the raw string value, so mode 2 matches only "2". An unset
            // feature gives null, which never equals the mode string.
            return await context.ServiceProvider.GetRequiredService<IFeatureChecker>().GetOrNullAsync(_featureName) == _mode.ToString();
        }
    }
