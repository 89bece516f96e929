/*
 * Defines the module's permission names as string constants, with one nested class per area. Each
 * name is built by concatenation: the group name, the class's Default, then the action, so
 * ProductionComponent.Update becomes "Production.ProductionComponent.Update". Areas differ in
 * their actions: some have Update, Create and Delete, some Start and End or inspection steps, some
 * a single Create, and some only Default. ABP stores permission grants by name, so changing any
 * string here detaches the grants already stored under it.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Production.Permissions
{
    public class ProductionPermissions
    {
        /// <summary>
        /// Prefix of every permission name below; changing it renames all of them at once.
        /// </summary>
        public const string GroupName = "Production";

        /// <summary>
        /// Collects every public constant of this class and its nested classes through ABP's
        /// ReflectionHelper. The result therefore also holds "Production" itself and every Default,
        /// not only the action names.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(ProductionPermissions));
        }

        /// <summary>
        /// Has only a Default permission, "Production.Home", with no actions under it.
        /// </summary>
        public class Home
        {
            public const string Default = GroupName + ".Home";
        }

        /// <summary>
        /// Inside each nested class, Default refers to that class's own constant, so the action
        /// names below nest under it.
        /// </summary>
        public class ProductionComponent {
            public const string Default = GroupName + ".ProductionComponent";

            /// <summary>
            /// Update, Create and Delete each append a suffix to Default, for example
            /// "Production.ProductionComponent.Delete"; the same pattern repeats in the other
            /// classes with these three actions.
            /// </summary>
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class Plan
        {
            public const string Default = GroupName + ".Plan";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class WeeklyPlan
        {
            public const string Default = GroupName + ".WeeklyPlan";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class MonthlyPlan
        {
            public const string Default = GroupName + ".MonthlyPlan";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// Bindings has Start and Inspection actions instead of the three edit actions, giving
        /// "Production.Bindings.Start" and "Production.Bindings.Inspection".
        /// </summary>
        public class Bindings
        {
            public const string Default = GroupName + ".Bindings";

            public const string Start = Default + ".Start";
            public const string Inspection = Default + ".Inspection";
        }

        /// <summary>
        /// Frameworks pairs Start with three inspection actions, InspectionRM, InspectionQM and
        /// InspectionZZ, and each is a separately grantable name.
        /// </summary>
        public class Frameworks
        {
            public const string Default = GroupName + ".Frameworks";
            public const string Start = Default + ".Start";
            public const string InspectionRM = Default + ".InspectionRM";
            public const string InspectionQM = Default + ".InspectionQM";
            public const string InspectionZZ = Default + ".InspectionZZ";
        }

        /// <summary>
        /// ProductionPouringOrderRecord follows the Update, Create and Delete pattern. The Quality
        /// and Security classes after it hold only a Default each and are separate names, not
        /// children of it.
        /// </summary>
        public class ProductionPouringOrderRecord {
            public const string Default = GroupName + ".ProductionPouringOrderRecord";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class ProductionPouringOrderRecordQuality
        {
            public const string Default = GroupName + ".ProductionPouringOrderRecordQuality";
        }

        public class ProductionPouringOrderRecordSecurity
        {
            public const string Default = GroupName + ".ProductionPouringOrderRecordSecurity";
        }
        
        /// <summary>
        /// Pourings, SprayCurings and SteamCurings share one shape: a Default plus Start and End.
        /// </summary>
        public class Pourings
        {
            public const string Default = GroupName + ".Pourings";
            public const string Start = Default + ".Start";
            public const string End = Default + ".End";
        }

        public class SprayCurings
        {
            public const string Default = GroupName + ".SprayCurings";
            public const string Start = Default + ".Start";
            public const string End = Default + ".End";
        }

        public class SteamCurings
        {
            public const string Default = GroupName + ".SteamCurings";
            public const string Start = Default + ".Start";
            public const string End = Default + ".End";
        }

        /// <summary>
        /// InStorage, OutStoragePlan and OutStorage each pair their Default with a single Create
        /// action.
        /// </summary>
        public class InStorage
        {
            public const string Default = GroupName + ".InStorage";
            public const string Create = Default + ".Create";
        }

        public class OutStoragePlan
        {
            public const string Default = GroupName + ".OutStoragePlan";
            public const string Create = Default + ".Create";
        }

        public class OutStorage
        {
            public const string Default = GroupName + ".OutStorage";
            public const string Create = Default + ".Create";
        }

        /// <summary>
        /// ProductionPad.InStorage is a constant of this class, not the nested InStorage class
        /// above. Its value is "Production.ProductionPad.InStorage", which is distinct from
        /// "Production.InStorage".
        /// </summary>
        public class ProductionPad
        {
            public const string Default = GroupName + ".ProductionPad";
            public const string InStorage = Default + ".InStorage";
            public const string OutStorage = Default + ".OutStorage";
        }

        public class ProductionArea
        {
            public const string Default = GroupName + ".ProductionArea";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// Each report name is the Reports Default plus a suffix such as ".ProgressDayly", spelled
        /// as it stands. The suffix is part of the name, so it must match exactly wherever the
        /// permission is checked.
        /// </summary>
        public class Reports
        {
            public const string Default = GroupName + ".Reports";
            public const string ProjectCount = Default + ".ProjectCount";
            public const string ProgressDayly = Default + ".ProgressDayly";
            public const string ProgressMonthly = Default + ".ProgressMonthly";
            public const string ProgressQuarterly = Default + ".ProgressQuarterly";
            public const string ProgressYearly = Default + ".ProgressYearly";
            public const string ProgressQuery = Default + ".ProgressQuery";
            public const string StatementMonthly = Default + ".StatementMonthly";
            public const string StatementYearly = Default + ".StatementYearly";
            public const string ProcessQuery = Default + ".ProcessQuery";
        }

        /// <summary>
        /// Imports has two actions, TaiZhang and CunLiang, giving "Production.Imports.TaiZhang" and
        /// "Production.Imports.CunLiang".
        /// </summary>
        public class Imports
        {
            public const string Default = GroupName + ".Imports";
            public const string TaiZhang = Default + ".TaiZhang";
            public const string CunLiang = Default + ".CunLiang";
        }

        /// <summary>
        /// ProductionComponentType is a prefix separate from both ProductionComponent and
        /// ProductionComponentTypeInfo further down.
        /// </summary>
        public class ProductionComponentType {
            public const string Default = GroupName + ".ProductionComponentType";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// ProductionLinePlan is another plan prefix, separate by name from Plan, WeeklyPlan and
        /// MonthlyPlan.
        /// </summary>
        public class ProductionLinePlan
        {
            public const string Default = GroupName + ".ProductionLinePlan";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// QRCode and GantryInStorage each consist of a Default only.
        /// </summary>
        public class QRCode
        {
            public const string Default = GroupName + ".QRCode";
        }

        public class GantryInStorage
        {
            public const string Default = GroupName + ".GantryInStorage";
        }

        public class ProductionAreaType
        {
            public const string Default = GroupName + ".ProductionAreaType";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// ProductionProcessesSetting, ProductionOrder and ProductionOrderDetail repeat the Update,
        /// Create and Delete pattern under their own prefixes.
        /// </summary>
        public class ProductionProcessesSetting {
            public const string Default = GroupName + ".ProductionProcessesSetting";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class ProductionOrder
        {
            public const string Default = GroupName + ".ProductionOrder";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class ProductionOrderDetail
        {
            public const string Default = GroupName + ".ProductionOrderDetail";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class ProductionComponentTypeInfo
        {
            public const string Default = GroupName + ".ProductionComponentTypeInfo";

            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// ProductionReboundRecord and ProductionSteelBarRecord end the list with a Default each
        /// and no actions.
        /// </summary>
        public class ProductionReboundRecord
        {
            public const string Default = GroupName + ".ProductionReboundRecord";
        }

        public class ProductionSteelBarRecord
        {
            public const string Default = GroupName + ".ProductionSteelBarRecord";
        }
    }
}
