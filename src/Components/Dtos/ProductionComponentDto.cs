/*
 * Carries one production component through its production stages: project links, descriptive
 * fields, and a group of members for each stage (plan, storage, outbound plan, binding, formwork,
 * spray curing, steam curing, pouring, tensioning, grouting). Most stages pair an Is... flag with
 * a nullable time, and some also store the user or pedestal involved, so a stage that has not
 * happened leaves its time null. The full-audit base class adds creation, modification and
 * deletion audit fields to the Guid id. One member is computed rather than stored:
 * InStorageTimeout works out the days in storage from InStorageTime. ProductionComponentFieldDto
 * describes a single field and is listed by IProductionComponentFieldAppService.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionComponentDto : FullAuditedEntityDto<Guid>, IHasExtraProperties
    {
        public Guid ProjectId { get; set; }
        public string ProjectName { get; set; }
        /// <summary>
        /// UnitProjectId, PartProjectId, GroupId and PedestalId are nullable here, so a component
        /// can be linked to a project only; ProjectId alone is required.
        /// </summary>
        public Guid? UnitProjectId { get; set; }
        public string UnitProjectName { get; set; }
        public Guid? PartProjectId { get; set; }
        public string PartProjectName { get; set; }
        public Guid? GroupId { get; set; }
        public Guid? PedestalId { get; set; }
        public string PedestalName { get; set; }
        public string Type { get; set; }
        public string No { get; set; }
        public string NoOrder { get; set; }//编号序号 为了排序
        public string BeamOrder { get; set; }
        public string StraddleType { get; set; }

        public double Length { get; set; }
        public string Remark { get; set; }
        public string Pile { get; set; }
        public string YZHP { get; set; }
        public string SJJXZH { get; set; }//设计间心直径
        public string SJJDZH { get; set; }//设计间壳直径
        public string XBJZ { get; set; }
        /// <summary>
        /// Required by IHasExtraProperties; holds values that have no typed property on this class.
        /// </summary>
        public ExtraPropertyDictionary ExtraProperties { get; set; }
        public bool IsXinBang { get; set; }

        #region 月计划相关
        /// <summary>
        /// Plan stage: the flag and time, a remark, and the pedestal chosen for it with its display
        /// name.
        /// </summary>
        public bool IsPlan { get; set; }
        public DateTime? PlanTime { get; set; }
        public string PlanRemark { get; set; }
        public Guid? PlanPedestalId { get; set; }
        public string PlanPedestalName { get; set; }
        public bool IsMonthlyPlan { get; set; }
        public DateTime? MonthlyPlanTime { get; set; }//计划时间(月计划)
        public bool IsWeeklyPlan { get; set; }//是否进入周计划
        public DateTime? WeeklyPlanTime { get; set; }//周计划时间
        public Guid? LinePlanId { get; set; }//生产线计划Id 由计划中的周计划生成
        /// <summary>
        /// A non-nullable int, so it reads 0 when LinePlanId is null.
        /// </summary>
        public int LinePlanIndex { get; set; }//生产线计划序号 由计划中的周计划生成
        #endregion
        #region 堆存相关
        /// <summary>
        /// Storage stage: when the component went into storage, on which pedestal, and whether it
        /// sits on top there.
        /// </summary>
        public bool IsInStorage { get; set; }
        public DateTime? InStorageTime { get; set; }
        public string InStorageRemark { get; set; }
        public Guid? InStoragePedestalId { get; set; }
        public string InStoragePedestalName { get; set; }
        public bool InStoragePedestalTop { get; set; }
        /// <summary>
        /// 当前堆存天数
        /// </summary>
        public int InStorageTimeout
        {
            // Strips the time of day from both today and the storage time, so the result counts
            // calendar days; for example, a component stored in the late evening three days ago
            // reads 3, and one stored earlier today reads 0. A storage time later than today gives
            // a negative value.
            get
            {
                // Without a storage time there is nothing to count from, so the result is 0 rather
                // than an exception from reading Value.
                if (!InStorageTime.HasValue) return 0;
                else
                    return Convert.ToInt32((DateTime.Today - InStorageTime.Value.Date).TotalDays);
            }
        }
        #endregion
        #region 堆存库位
        /// <summary>
        /// Storage location as a storage id, its name, and a free-text position inside it.
        /// </summary>
        public Guid? InStorageStorageId { get; set; }
        public string InStorageStorageName { get; set; }
        public string InStoragePosition { get; set; }
        #endregion
        #region 堆场出库计划相关
        public bool IsOutStoragePlan { get; set; }
        public DateTime? OutStoragePlanTime { get; set; }
        public string OutStoragePlanRemark { get; set; }
        public bool IsOutStorage { get; set; }
        public DateTime? OutStorageTime { get; set; }
        public string OutStorageRemark { get; set; }
        #endregion
        #region 绑筋相关
        /// <summary>
        /// Each stage from here to pouring keeps a start flag, time and user, plus a matching end
        /// flag, time and user, so a stage can be started without being finished.
        /// </summary>
        public bool IsBinding { get; set; }
        public DateTime? BindingTime { get; set; }
        public Guid? BindingUserId { get; set; }
        public string BindingUserName { get; set; }
        public bool IsBindingEnd { get; set; }
        public DateTime? BindingEndTime { get; set; }
        public Guid? BindingEndUserId { get; set; }
        public string BindingEndUserName { get; set; }
        #endregion

        #region 组模相关
        public bool IsFramework { get; set; }
        public DateTime? FrameworkTime { get; set; }
        public Guid? FrameworkUserId { get; set; }
        public string FrameworkUserName { get; set; }
        public bool IsFrameworkEnd { get; set; }
        public DateTime? FrameworkEndTime { get; set; }
        public Guid? FrameworkEndUserId { get; set; }
        public string FrameworkEndUserName { get; set; }
        #endregion

        #region 喷淋养护
        public bool IsSprayCuring { get; set; }
        public DateTime? SprayCuringTime { get; set; }
        public Guid? SprayCuringUserId { get; set; }
        public string SprayCuringUserName { get; set; }
        public bool IsSprayCuringEnd { get; set; }
        public DateTime? SprayCuringEndTime { get; set; }
        public Guid? SprayCuringEndUserId { get; set; }
        public string SprayCuringEndUserName { get; set; }
        #endregion
        #region 蒸汽养护
        public Guid? SteamCuringClientId { get; set; }
        /// <summary>
        /// Humidity and temperature are stored as float values, unlike the double Length.
        /// </summary>
        public float SteamCuringHumidity { get; set; }
        public float SteamCuringTemperature { get; set; }
        /// <summary>
        /// An int, not a timestamp like the other ...Time members; this class does not set its
        /// unit.
        /// </summary>
        public int SteamCuringTime { get; set; }
        #endregion

        #region 浇筑
        /// <summary>
        /// Pouring has an extra order step (IsPouringOrder and its time) before the start and end
        /// members.
        /// </summary>
        public bool IsPouringOrder { get; set; }
        public DateTime? PouringOrderTime { get; set; }
        public bool IsPouring { get; set; }
        public DateTime? PouringTime { get; set; }
        public Guid? PouringUserId { get; set; }
        public string PouringUserName { get; set; }
        public bool IsPouringEnd { get; set; }
        public DateTime? PouringEndTime { get; set; }
        public Guid? PouringEndUserId { get; set; }
        public string PouringEndUserName { get; set; }
        #endregion
        #region 预应力张拉
        public bool IsStretch { get; set; }
        /// <summary>
        /// Tensioning and grouting each keep a flag, a time and an id in place of a user.
        /// </summary>
        public Guid? StretchId { get; set; }
        public DateTime? StretchTime { get; set; }
        #endregion
        #region 压浆
        public bool IsGrouting { get; set; }
        public Guid? GroutingId { get; set; }
        public DateTime? GroutingTime { get; set; }
        #endregion

        /// <summary>
        /// A plain settable value here, unlike ProductionInspectionInfoDto, which works the state
        /// out from its flags; nothing in this class keeps it in step with the Is... flags.
        /// </summary>
        public Enums.ProductionComponentCurrentState CurrentState { get; set; }
    }
    /// <summary>
    /// Describes one displayable field of a component: its name, the field it binds to, and the
    /// field used to render it. IProductionComponentFieldAppService.GetListAsync returns a list of
    /// these.
    /// </summary>
    public class ProductionComponentFieldDto
    {
        public string Name { get; set; }
        public string Field { get; set; }
        public string RenderField { get; set; }
    }
}
