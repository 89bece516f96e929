/*
 * Declares the Production permission group for the ABP authorization system, then gates those
 * permissions behind state checkers built from configuration keys. Define builds the tree:
 * top-level permissions, most with Create/Update/Delete or action-specific children, each marked
 * for both host and tenant sides and labelled through the L helper against ProductionResource.
 * PostDefine runs after the definitions exist and walks the whole group, children included. It
 * attaches a module-wide checker to every permission and, for certain exact names, one extra
 * checker. A name must match character for character in both methods for its extra checker to
 * apply.
 */
using Zalvotia.Ics.AI.Permissions;
using Zalvotia.Ics.Production.Localization;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.Validation;

namespace Zalvotia.Ics.Production.Permissions;

/// <summary>
/// ABP calls Define on providers before PostDefine, so the group lookup in PostDefine can rely on
/// the group that Define adds.
/// </summary>
public class ProductionPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// Adds state checkers to permissions that are already defined. ABP treats a permission with
    /// several checkers as enabled only when every one of them passes, so a checker added here can
    /// only narrow access and never widen it.
    /// </summary>
    public override void PostDefine(IPermissionDefinitionContext context)
    {
        // One checker instance is created per key, and the same instance is added to every
        // matching permission. A checker therefore must not keep per-permission state. What the
        // key means is decided inside ProductionEnableStateChecker, not here.
        var enableIcsProduction = new ProductionEnableStateChecker("Ics.Production.EnableModule");
        // Unlike the others, this checker takes a key plus the value 1. It is used only for the
        // ProductionLinePlan permission and its three children.
        var planMode = new ProductionPlanModeEnableStateChecker("Ics.Production.PlanMode", 1);
        // Each of the remaining checkers is attached by exactly one case group in the switch
        // below.
        var enableMonthlyWeeklyPlan = new ProductionEnableStateChecker("Ics.Production.EnableMonthlyWeeklyPlan");
        var enableInspectionRMQM = new ProductionEnableStateChecker("Ics.Production.EnableInspectionRMQM");
        var enableSteamCuring = new ProductionEnableStateChecker("Ics.Production.EnableSteamCuring");
        var enableOutStoragePlan = new ProductionEnableStateChecker("Ics.Production.EnableOutStoragePlan");
        var enableGantryInStorage = new ProductionEnableStateChecker("Ics.Production.EnableGantryInStorage");
        var enablePouringOrderQuality = new ProductionEnableStateChecker("Ics.Production.EnablePouringOrderQuality");

        // Looks up the group by the same name that Define passes to AddGroup. Renaming the group
        // in only one place breaks this lookup.
        var group = context.GetGroup("Production");
        // GetPermissionsWithChildren flattens the tree, so children such as
        // Production.MonthlyPlan.Create are visited one by one, as well as their parents.
        foreach (var permission in group.GetPermissionsWithChildren())
        {
            // This runs before the switch, so every permission in the group depends on the module
            // checker, including those that no case matches. Matched names end up with two
            // checkers: for example, Production.WeeklyPlan.Update carries both enableIcsProduction
            // and enableMonthlyWeeklyPlan.
            permission.StateCheckers.Add(enableIcsProduction);
            // Matching uses exact full names, so parents and children are listed separately. A
            // child added in Define gets no extra checker until its name is added to a case here.
            switch (permission.Name)
            {
                // The monthly and weekly plan parents and their Create/Update/Delete children
                // share one key. Production.Plan and its children are not listed, so they depend
                // only on the module checker.
                case "Production.MonthlyPlan":
                case "Production.MonthlyPlan.Create":
                case "Production.MonthlyPlan.Update":
                case "Production.MonthlyPlan.Delete":
                case "Production.WeeklyPlan":
                case "Production.WeeklyPlan.Create":
                case "Production.WeeklyPlan.Update":
                case "Production.WeeklyPlan.Delete":
                    permission.StateCheckers.Add(enableMonthlyWeeklyPlan);
                    break;
                // Only the production-line plan permissions depend on the plan-mode checker built
                // with the value 1.
                case "Production.ProductionLinePlan":
                case "Production.ProductionLinePlan.Create":
                case "Production.ProductionLinePlan.Update":
                case "Production.ProductionLinePlan.Delete":
                    permission.StateCheckers.Add(planMode);
                    break;
                // Only two of the four framework children are gated here. Production.Frameworks,
                // Frameworks.Start and Frameworks.InspectionInspectionZZ keep just the module
                // checker.
                case "Production.Frameworks.InspectionRM":
                case "Production.Frameworks.InspectionQM":
                    permission.StateCheckers.Add(enableInspectionRMQM);
                    break;
                // The order of case labels does not matter here: the parent
                // Production.SteamCurings and both its children get the steam-curing checker. The
                // SprayCurings permissions are not listed.
                case "Production.SteamCurings.Start":
                case "Production.SteamCurings":
                case "Production.SteamCurings.End":
                    permission.StateCheckers.Add(enableSteamCuring);
                    break;
                // Covers the out-storage plan parent and its Create child. Production.OutStorage
                // is a separate permission and does not match these exact names.
                case "Production.OutStoragePlan":
                case "Production.OutStoragePlan.Create":
                    permission.StateCheckers.Add(enableOutStoragePlan);
                    break;
                // GantryInStorage has no children in Define, so this single name covers it.
                case "Production.GantryInStorage":
                    permission.StateCheckers.Add(enableGantryInStorage);
                    break;
                // Only the Quality pouring-order permission is gated.
                // Production.ProductionPouringOrderRecordSecurity and the
                // ProductionPouringOrderRecord tree keep just the module checker.
                case "Production.ProductionPouringOrderRecordQuality":
                    permission.StateCheckers.Add(enablePouringOrderQuality);
                    break;
            }
        }
    }

    /// <summary>
    /// Builds the permission tree. Names are dotted strings that start with the group name.
    /// Children are attached through their parent's AddChild, which is what lets
    /// GetPermissionsWithChildren in PostDefine reach them. ABP expects every permission name to be
    /// unique across all providers.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        // The group display name and every label are localizable strings. They are resolved later
        // from ProductionResource, not stored as fixed text.
        var myGroup = context.AddGroup("Production", L("Permission:Production"));

        // MultiTenancySides.Both makes a permission grantable on the host side and within tenants.
        // Every permission in this method uses it.
        var homePermission = myGroup.AddPermission("Production.Home", L("Permission:Home"), multiTenancySides: MultiTenancySides.Both);

        var productionComponentPermission = myGroup.AddPermission("Production.ProductionComponent", L("Permission:ProductionComponent"), multiTenancySides: MultiTenancySides.Both);
        // Many entities below follow this pattern: a parent plus Create, Update and Delete
        // children. The children reuse the shared Permission:Create, Permission:Update and
        // Permission:Delete keys, so only the parent label is specific to the entity.
        productionComponentPermission.AddChild("Production.ProductionComponent.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        productionComponentPermission.AddChild("Production.ProductionComponent.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        productionComponentPermission.AddChild("Production.ProductionComponent.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);
         
        //计划管理
        var monthlyPlanPermission = myGroup.AddPermission("Production.MonthlyPlan", L("Permission:MonthlyPlan"), multiTenancySides: MultiTenancySides.Both);
        // These monthly plan names, like the weekly ones below, also appear in PostDefine's
        // switch. Renaming any of them here drops its extra checker without an error.
        monthlyPlanPermission.AddChild("Production.MonthlyPlan.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        monthlyPlanPermission.AddChild("Production.MonthlyPlan.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        monthlyPlanPermission.AddChild("Production.MonthlyPlan.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);


        var weeklyPlanPermission = myGroup.AddPermission("Production.WeeklyPlan", L("Permission:WeeklyPlan"), multiTenancySides: MultiTenancySides.Both);
        weeklyPlanPermission.AddChild("Production.WeeklyPlan.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        weeklyPlanPermission.AddChild("Production.WeeklyPlan.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        weeklyPlanPermission.AddChild("Production.WeeklyPlan.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);


        var dailyPlanPermission = myGroup.AddPermission("Production.Plan", L("Permission:Plan"), multiTenancySides: MultiTenancySides.Both);
        // The variable is named dailyPlanPermission, but the permission itself is Production.Plan.
        // PostDefine gives neither it nor its children an extra checker.
        dailyPlanPermission.AddChild("Production.Plan.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        dailyPlanPermission.AddChild("Production.Plan.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        dailyPlanPermission.AddChild("Production.Plan.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        var productionLinePlanPermission = myGroup.AddPermission("Production.ProductionLinePlan", L("Permission:ProductionLinePlan"), multiTenancySides: MultiTenancySides.Both);
        // These children, together with their parent, are paired with the plan-mode checker in
        // PostDefine.
        productionLinePlanPermission.AddChild("Production.ProductionLinePlan.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        productionLinePlanPermission.AddChild("Production.ProductionLinePlan.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        productionLinePlanPermission.AddChild("Production.ProductionLinePlan.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        //Binding
        var bindings = myGroup.AddPermission("Production.Bindings", L("Permission:Bindings"), multiTenancySides: MultiTenancySides.Both);
        // The Bindings children use action-specific labels instead of the shared CRUD keys.
        bindings.AddChild("Production.Bindings.Start", L("Permission:BindingStart"), multiTenancySides: MultiTenancySides.Both);
        bindings.AddChild("Production.Bindings.Inspection", L("Permission:BindingInspection"), multiTenancySides: MultiTenancySides.Both);

        //Framework
        var frameworks = myGroup.AddPermission("Production.Frameworks", L("Permission:Frameworks"), multiTenancySides: MultiTenancySides.Both);
        frameworks.AddChild("Production.Frameworks.Start", L("Permission:FrameworkStart"), multiTenancySides: MultiTenancySides.Both);
        // InspectionRM and InspectionQM get an extra checker in PostDefine by these exact names.
        frameworks.AddChild("Production.Frameworks.InspectionRM", L("Permission:FrameworkInspectionRM"), multiTenancySides: MultiTenancySides.Both);
        frameworks.AddChild("Production.Frameworks.InspectionQM", L("Permission:FrameworkInspectionQM"), multiTenancySides: MultiTenancySides.Both);
        frameworks.AddChild("Production.Frameworks.InspectionZZ", L("Permission:FrameworkInspectionZZ"), multiTenancySides: MultiTenancySides.Both);

        //Pouring
        var pouring = myGroup.AddPermission("Production.Pourings", L("Permission:Pourings"), multiTenancySides: MultiTenancySides.Both);
        // The pouring start and end children are not matched in PostDefine, so only the module
        // checker applies to them.
        pouring.AddChild("Production.Pourings.Start", L("Permission:PouringStart"), multiTenancySides: MultiTenancySides.Both);
        pouring.AddChild("Production.Pourings.End", L("Permission:PouringEnd"), multiTenancySides: MultiTenancySides.Both);

        //浇筑任务单
        var pouringOrderRecord = myGroup.AddPermission("Production.ProductionPouringOrderRecord", L("Permission:ProductionPouringOrderRecord"), multiTenancySides: MultiTenancySides.Both);
        // These CRUD children belong to ProductionPouringOrderRecord. The Quality and Security
        // pouring-order permissions defined next are separate top-level permissions, not children
        // of this one.
        pouringOrderRecord.AddChild("Production.ProductionPouringOrderRecord.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        pouringOrderRecord.AddChild("Production.ProductionPouringOrderRecord.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        pouringOrderRecord.AddChild("Production.ProductionPouringOrderRecord.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        //质检员浇筑任务单
        myGroup.AddPermission("Production.ProductionPouringOrderRecordQuality", L("Permission:PouringOrderRecordQuality"), multiTenancySides: MultiTenancySides.Both);
        //质安员浇筑任务单
        myGroup.AddPermission("Production.ProductionPouringOrderRecordSecurity", L("Permission:PouringOrderRecordSecurity"), multiTenancySides: MultiTenancySides.Both);

        //Spray Curing
        var sprays = myGroup.AddPermission("Production.SprayCurings", L("Permission:SprayCurings"), multiTenancySides: MultiTenancySides.Both);
        // The spray curing permissions mirror the steam curing ones below, but they have no extra
        // checker.
        sprays.AddChild("Production.SprayCurings.Start", L("Permission:SprayCuringStart"), multiTenancySides: MultiTenancySides.Both);
        sprays.AddChild("Production.SprayCurings.End", L("Permission:SprayCuringEnd"), multiTenancySides: MultiTenancySides.Both);

        //Steam Curing
        var steam = myGroup.AddPermission("Production.SteamCurings", L("Permission:SteamCurings"), multiTenancySides: MultiTenancySides.Both);
        // PostDefine matches both steam curing children and their parent by name.
        steam.AddChild("Production.SteamCurings.Start", L("Permission:SteamCuringStart"), multiTenancySides: MultiTenancySides.Both);
        steam.AddChild("Production.SteamCurings.End", L("Permission:SteamCuringEnd"), multiTenancySides: MultiTenancySides.Both);

        //Inbound
        var inStoragePermission = myGroup.AddPermission("Production.InStorage", L("Permission:ComponentInStorage"), multiTenancySides: MultiTenancySides.Both);
        // InStorage has only a Create child, with no Update or Delete.
        inStoragePermission.AddChild("Production.InStorage.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);

        //Exit标记扫码
        var outStoragePlanPermission = myGroup.AddPermission("Production.OutStoragePlan", L("Permission:ComponentOutStoragePlan"), multiTenancySides: MultiTenancySides.Both);
        // Both this child and its parent are matched in PostDefine against the out-storage plan
        // key.
        outStoragePlanPermission.AddChild("Production.OutStoragePlan.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);

        //Exit
        var outStoragePermission = myGroup.AddPermission("Production.OutStorage", L("Permission:ComponentOutStorage"), multiTenancySides: MultiTenancySides.Both);
        // OutStorage is defined separately from OutStoragePlan, and that key does not gate it.
        outStoragePermission.AddChild("Production.OutStorage.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);

        //Pad
        var productionPadPermission = myGroup.AddPermission("Production.ProductionPad", L("Permission:ProductionPad"), multiTenancySides: MultiTenancySides.Both);
        // The Pad children are named after in-storage and out-storage actions instead of CRUD.
        productionPadPermission.AddChild("Production.ProductionPad.InStorage", L("Permission:ProductionPadInStorage"), multiTenancySides: MultiTenancySides.Both);
        productionPadPermission.AddChild("Production.ProductionPad.OutStorage", L("Permission:ProductionPadOutStorage"), multiTenancySides: MultiTenancySides.Both);

        //区域
        var productionAreaPermission = myGroup.AddPermission("Production.ProductionArea", L("Permission:ProductionArea"), multiTenancySides: MultiTenancySides.Both);
        productionAreaPermission.AddChild("Production.ProductionArea.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        productionAreaPermission.AddChild("Production.ProductionArea.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        productionAreaPermission.AddChild("Production.ProductionArea.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        //导入统一
        var importsPermission = myGroup.AddPermission("Production.Imports", L("Permission:Imports"), multiTenancySides: MultiTenancySides.Both);
        // The import children use the names TaiZhang and CunLiang exactly as they stand, each with
        // its own label key.
        importsPermission.AddChild("Production.Imports.TaiZhang", L("Permission:ImportTaiZhang"), multiTenancySides: MultiTenancySides.Both);
        importsPermission.AddChild("Production.Imports.CunLiang", L("Permission:ImportCunLiang"), multiTenancySides: MultiTenancySides.Both);

        //构件类型附件清单

        var productionComponentTypePermission = myGroup.AddPermission("Production.ProductionComponentType", L("Permission:ProductionComponentType"), multiTenancySides: MultiTenancySides.Both);
        // ProductionComponentType here and ProductionComponentTypeInfo further down are distinct
        // permission trees with distinct names.
        productionComponentTypePermission.AddChild("Production.ProductionComponentType.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        productionComponentTypePermission.AddChild("Production.ProductionComponentType.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        productionComponentTypePermission.AddChild("Production.ProductionComponentType.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        // QRCode is a single permission with no children, like GantryInStorage, ReboundRecord and
        // SteelBarRecord below.
        myGroup.AddPermission("Production.QRCode", L("Permission:ComponentQRCode"), multiTenancySides: MultiTenancySides.Both);

        //龙门吊入库
        myGroup.AddPermission("Production.GantryInStorage", L("Permission:GantryInStorage"), multiTenancySides: MultiTenancySides.Both);

        //报表
        var reportsPermission = myGroup.AddPermission("Production.Reports", L("Permission:Reports"), multiTenancySides: MultiTenancySides.Both);
        // Each report is its own child of Production.Reports, so each one can be granted or
        // withheld independently of the others.
        reportsPermission.AddChild("Production.Reports.ProgressDayly", L("Permission:ProgressDaylyReport"), multiTenancySides: MultiTenancySides.Both);
        reportsPermission.AddChild("Production.Reports.ProgressMonthly", L("Permission:ProgressMonthlyReport"), multiTenancySides: MultiTenancySides.Both);
        reportsPermission.AddChild("Production.Reports.ProgressQuarterly", L("Permission:ProgressQuarterlyReport"), multiTenancySides: MultiTenancySides.Both);
        reportsPermission.AddChild("Production.Reports.ProgressYearly", L("Permission:ProgressYearlyReport"), multiTenancySides: MultiTenancySides.Both);
        reportsPermission.AddChild("Production.Reports.ProgressQuery", L("Permission:ProgressQuery"), multiTenancySides: MultiTenancySides.Both);
        reportsPermission.AddChild("Production.Reports.StatementMonthly", L("Permission:StatementMonthlyReport"), multiTenancySides: MultiTenancySides.Both);
        reportsPermission.AddChild("Production.Reports.StatementYearly", L("Permission:StatementYearly"), multiTenancySides: MultiTenancySides.Both);
        reportsPermission.AddChild("Production.Reports.ProcessQuery", L("Permission:ProcessQueryReport"), multiTenancySides: MultiTenancySides.Both);
        reportsPermission.AddChild("Production.Reports.ProjectCount", L("Permission:ProductionReportProjectCount"), multiTenancySides: MultiTenancySides.Both);

        //区域类型
        var productionAreaTypePermission = myGroup.AddPermission("Production.ProductionAreaType", L("Permission:ProductionAreaType"), multiTenancySides: MultiTenancySides.Both);
        // These follow the same CRUD child pattern, as do the process-setting, order, order-detail
        // and component-type-info trees that follow.
        productionAreaTypePermission.AddChild("Production.ProductionAreaType.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        productionAreaTypePermission.AddChild("Production.ProductionAreaType.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        productionAreaTypePermission.AddChild("Production.ProductionAreaType.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        //流程设置
        var productionProcessesSettingPermission = myGroup.AddPermission("Production.ProductionProcessesSetting", L("Permission:ProductionProcessesSetting"), multiTenancySides: MultiTenancySides.Both);
        productionProcessesSettingPermission.AddChild("Production.ProductionProcessesSetting.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        productionProcessesSettingPermission.AddChild("Production.ProductionProcessesSetting.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        productionProcessesSettingPermission.AddChild("Production.ProductionProcessesSetting.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        //生产令
        var productionOrderPermission = myGroup.AddPermission("Production.ProductionOrder", L("Permission:ProductionOrder"), multiTenancySides: MultiTenancySides.Both);
        productionOrderPermission.AddChild("Production.ProductionOrder.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        productionOrderPermission.AddChild("Production.ProductionOrder.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        productionOrderPermission.AddChild("Production.ProductionOrder.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        //生产令明细
        var productionOrderDetailPermission = myGroup.AddPermission("Production.ProductionOrderDetail", L("Permission:ProductionOrderDetail"), multiTenancySides: MultiTenancySides.Both);
        productionOrderDetailPermission.AddChild("Production.ProductionOrderDetail.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        productionOrderDetailPermission.AddChild("Production.ProductionOrderDetail.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        productionOrderDetailPermission.AddChild("Production.ProductionOrderDetail.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        //构件类型
        var productionComponentTypeInfoPermission = myGroup.AddPermission("Production.ProductionComponentTypeInfo", L("Permission:ProductionComponentTypeInfo"), multiTenancySides: MultiTenancySides.Both);
        productionComponentTypeInfoPermission.AddChild("Production.ProductionComponentTypeInfo.Create", L("Permission:Create"), multiTenancySides: MultiTenancySides.Both);
        productionComponentTypeInfoPermission.AddChild("Production.ProductionComponentTypeInfo.Update", L("Permission:Update"), multiTenancySides: MultiTenancySides.Both);
        productionComponentTypeInfoPermission.AddChild("Production.ProductionComponentTypeInfo.Delete", L("Permission:Delete"), multiTenancySides: MultiTenancySides.Both);

        //产品反弹数记录
        myGroup.AddPermission("Production.ProductionReboundRecord", L("Permission:ProductionReboundRecord"), multiTenancySides: MultiTenancySides.Both);

        //钢筋元素实测记录单
        myGroup.AddPermission("Production.ProductionSteelBarRecord", L("Permission:ProductionSteelBarRecord"), multiTenancySides: MultiTenancySides.Both);
    }

    /// <summary>
    /// Wraps LocalizableString.Create for ProductionResource, so each label is looked up by key in
    /// that resource when it is displayed. Whether a key exists is not checked here.
    /// </summary>
    private static ILocalizableString L(string name)
    {
        return LocalizableString.Create<ProductionResource>(name);
    }
}
