/*
 * Binding inspection record enriched with details of its component and project, with extra
 * properties attached. CurrentState reduces its nine stage flags to a single
 * ProductionComponentCurrentState, so the class holds both the raw flags and a derived, read-only
 * state.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.Inspections.Dtos
{
    [Serializable]
    public class ProductionInspectionBindingInfoDto : ProductionInspectionBindingDto, IHasExtraProperties
    {
        public virtual string Pile { get; set; }
        public virtual Guid ProjectId { get; set; }
        public virtual string? ProjectName { get; set; }
        public virtual Guid? UnitProjectId { get; set; }
        public virtual string? UnitProjectName { get; set; }
        public virtual string No { get; set; }
        public virtual string? StraddleType { get; set; }
        public virtual double Length { get; set; }
        public virtual string? BeamOrder { get; set; }
        public virtual string? YZHP { get; set; }
        public virtual string SJJXZH { get; set; }
        public virtual string SJJDZH { get; set; }
        public virtual string XBJZ { get; set; }
        public virtual bool IsOutStorage { get; set; }
        public virtual bool IsOutStoragePlan { get; set; }
        public virtual bool IsInStorage { get; set; }
        public virtual bool IsSprayCuringEnd { get; set; }
        public virtual bool IsPouringEnd { get; set; }
        public virtual bool IsPouringOrder { get; set; }
        public virtual bool IsFrameworkEnd { get; set; }
        public virtual bool IsBindingEnd { get; set; }
        public virtual bool IsPlan { get; set; }
        /// <summary>
        /// Declared here to satisfy IHasExtraProperties; it has no initializer, so it stays null
        /// until something assigns it.
        /// </summary>
        public ExtraPropertyDictionary ExtraProperties { get; set; }

        /// <summary>
        /// Computed on every read and has no setter. The flags are checked in a fixed order,
        /// OutStorage first and Plan last, and the first true flag decides the result.
        /// </summary>
        public ProductionComponentCurrentState CurrentState
        {
            get
            {
                // Example: when IsPlan, IsBindingEnd and IsInStorage are all true, the result is
                // InStorage, because it is checked before the other two. Moving a check changes
                // which state a mix of flags reports.
                if (IsOutStorage)
                    return ProductionComponentCurrentState.OutStorage;
                if (IsOutStoragePlan)
                    return ProductionComponentCurrentState.OutStoragePlan;
                if (IsInStorage)
                    return ProductionComponentCurrentState.InStorage;
                if (IsSprayCuringEnd)
                    return ProductionComponentCurrentState.SprayCuringEnd;
                if (IsPouringEnd)
                    return ProductionComponentCurrentState.PouringEnd;
                if (IsPouringOrder)
                    return ProductionComponentCurrentState.PouringOrder;
                if (IsFrameworkEnd)
                    return ProductionComponentCurrentState.FrameworkEnd;
                if (IsBindingEnd)
                    return ProductionComponentCurrentState.BindingEnd;
                if (IsPlan)
                    return ProductionComponentCurrentState.Plan;

                // Reached only when all nine flags are false.
                return ProductionComponentCurrentState.None;
            }
        }
    }
}
