/*
 * Holds the feature names as string constants so code can refer to them by symbol instead of by
 * literal. Each value is the group name, a dot, then the feature key, and GroupName itself is also
 * a public constant.
 */
using Volo.Abp.MultiTenancy;
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Production.Features
{
    public class ProductionFeatures
    {
        public const string GroupName = "Ics.Production";

        public const string FieldMode = "Ics.Production.FieldMode";

        /// <summary>
        /// 启用生产模块（默认false）
        /// </summary>
        public const string EnableModule = "Ics.Production.EnableModule";

        /// <summary>
        /// 启用月/周计划（默认false）
        /// </summary>
        public const string EnableMonthlyWeeklyPlan = "Ics.Production.EnableMonthlyWeeklyPlan";

        /// <summary>
        /// 启用钢筋绑扎检验报检和模板检验报检（默认false）
        /// </summary>
        public const string EnableInspectionRMQM = "Ics.Production.EnableInspectionRMQM";

        /// <summary>
        /// 启用蒸汽养护（默认false）
        /// </summary>
        public const string EnableSteamCuring = "Ics.Production.EnableSteamCuring";

        public const string EnableInStorageMode = "Ics.Production.EnableInStorageMode";
        
        public const string EnableOutStoragePlan = "Ics.Production.EnableOutStoragePlan";

        public const string EnableGantryInStorage = "Ics.Production.EnableGantryInStorage";

        public const string EnablePouringOrderQuality = "Ics.Production.EnablePouringOrderQuality";

        public const string PlanMode = "Ics.Production.PlanMode";

        public const string SprayCuringAutoStart = "Ics.Production.SprayCuringAutoStart";

        /// <summary>
        /// Uses ABP's ReflectionHelper to collect the values of all public constants on this type
        /// and on any nested types, so the result includes GroupName and FieldMode as well as the
        /// feature names.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(ProductionFeatures));
        }
    }
}
