/*
 * Registers the module's features with ABP's feature system under one group, giving each a default
 * value, a localized name and description, and a value type. Ten features are added: eight on/off
 * toggles that default to false, and two free-text values, PlanMode and EnableInStorageMode, that
 * default to "0". The feature names are typed here as literals, so they must stay identical to the
 * constants in ProductionFeatures.
 */
using Zalvotia.Ics.Production.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.Production.Features
{
    public class ProductionFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var productionGroup = context.AddGroup("Ics.Production", L("Production"));
            // false.ToString() yields "False", so toggles start with the capitalized boolean text,
            // and ToggleStringValueType presents them as on/off switches.
            productionGroup.AddFeature("Ics.Production.EnableModule", false.ToString(), L("Feature:EnableModule"), L("Feature:EnableModuleDescription"), new ToggleStringValueType());
            // The free-text type accepts any string; the default is the text "0", not a number, so
            // any numeric meaning comes from whoever reads the value.
            productionGroup.AddFeature("Ics.Production.PlanMode", 0.ToString(), L("Feature:PlanMode"), L("Feature:PlanModeDescription"), new FreeTextStringValueType());
            productionGroup.AddFeature("Ics.Production.EnableMonthlyWeeklyPlan", false.ToString(), L("Feature:EnableMonthlyWeeklyPlan"), L("Feature:EnableMonthlyWeeklyPlanDescription"), new ToggleStringValueType());
            productionGroup.AddFeature("Ics.Production.EnableInspectionRMQM", false.ToString(), L("Feature:EnableInspectionRMQM"), L("Feature:EnableInspectionRMQMDescription"), new ToggleStringValueType());
            productionGroup.AddFeature("Ics.Production.EnableSteamCuring", false.ToString(), L("Feature:EnableSteamCuring"), L("Feature:EnableSteamCuringDescription"), new ToggleStringValueType());
            productionGroup.AddFeature("Ics.Production.EnableInStorageMode", 0.ToString(), L("Feature:EnableInStorageMode"), L("Feature:EnableInStorageModeDescription"), new FreeTextStringValueType());
            productionGroup.AddFeature("Ics.Production.EnableOutStoragePlan", false.ToString(), L("Feature:EnableOutStoragePlan"), L("Feature:EnableOutStoragePlanDescription"), new ToggleStringValueType());
            productionGroup.AddFeature("Ics.Production.EnableGantryInStorage", false.ToString(), L("Feature:EnableGantryInStorage"), L("Feature:EnableGantryInStorageDescription"), new ToggleStringValueType());
            productionGroup.AddFeature("Ics.Production.EnablePouringOrderQuality", false.ToString(), L("Feature:EnablePouringOrderQuality"), L("Feature:EnablePouringOrderQualityDescription"), new ToggleStringValueType());
            productionGroup.AddFeature("Ics.Production.SprayCuringAutoStart", false.ToString(), L("Feature:SprayCuringAutoStart"), L("Feature:SprayCuringAutoStartDescription"), new ToggleStringValueType());
        }

        /// <summary>
        /// Wraps a key as a LocalizableString bound to ProductionResource, so the text is looked up
        /// in that resource's translations when it is shown.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ProductionResource>(name);
        }
    }
}
