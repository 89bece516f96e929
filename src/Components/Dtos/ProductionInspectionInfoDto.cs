/*
 * Extends an inspection record with the component's own details and stage flags, so a list can
 * show each inspection beside the progress of its component. CurrentState is not stored: each read
 * works it out from the flags. The checks run from the latest stage to the earliest and return the
 * first flag that is set.
 */
using System;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionInspectionInfoDto: ProductionInspectionDto,IHasExtraProperties
    {
        public string Pile { get; set; }
        public Guid ProjectId { get; set; }
        public string ProjectName { get; set; }
        public Guid? UnitProjectId { get; set; }
        public string UnitProjectName { get; set; }
        public string No { get; set; }
        public string StraddleType { get; set; }
        public double Length { get; set; }
        public string BeamOrder { get; set; }
        public string YZHP { get; set; }
        public string SJJXZH { get; set; }
        public string SJJDZH { get; set; }
        public string XBJZ { get; set; }
        public bool IsOutStorage { get; set; }
        public bool IsOutStoragePlan { get; set; }
        public bool IsInStorage { get; set; }
        public bool IsSprayCuringEnd { get; set; }
        public bool IsPouringEnd { get; set; }
        public bool IsPouringOrder { get; set; }
        public bool IsFrameworkEnd { get; set; }
        public bool IsBindingEnd { get; set; }
        public bool IsPlan { get; set; }
        public ExtraPropertyDictionary ExtraProperties { get; set; }

        /// <summary>
        /// Ranked from furthest to least far along: outbound, outbound plan, storage, pouring end,
        /// pouring order, formwork end, binding end, plan. For example, a component with
        /// IsInStorage and IsPouringEnd both true reads InStorage, because the storage check comes
        /// first.
        /// </summary>
        public Enums.ProductionComponentCurrentState CurrentState
        {
            get
            {
               if(IsOutStorage)
                {
                    return Enums.ProductionComponentCurrentState.OutStorage;
                }
               else if(IsOutStoragePlan)
                {
                    return Enums.ProductionComponentCurrentState.OutStoragePlan;
                }
               else if(IsInStorage)
                {
                    return Enums.ProductionComponentCurrentState.InStorage;
                }
                else if(IsPouringEnd)
                {
                    return Enums.ProductionComponentCurrentState.PouringEnd;
                }
                else if(IsPouringOrder)
                {
                    return Enums.ProductionComponentCurrentState.PouringOrder;
                }
                else if(IsFrameworkEnd)
                {
                    return Enums.ProductionComponentCurrentState.FrameworkEnd;
                }
                else if(IsBindingEnd)
                {
                    return Enums.ProductionComponentCurrentState.BindingEnd;
                }
                else if(IsPlan)
                {
                    return Enums.ProductionComponentCurrentState.Plan;
                }
                else
                {
                    // Reached only when none of the checked flags is set, such as a component not
                    // yet planned.
                    return Enums.ProductionComponentCurrentState.Null;
                }
            }
        }
    }
}
