/*
 * Totals row for the component count tracking report: an overall count beside the counts of
 * planned, in-storage, out-of-storage and binding-end components, all plain integers with no rule
 * here tying them together.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    /// <summary>
    /// 构件数量跟踪分析报表-构件总量统计
    /// </summary>
    [Serializable]
    public class ProductionComponentAllCountReportDto
    {
        public virtual int AllCount
        {
            get;
            set;
        }
        public virtual int PlanCount
        {
            get;
            set;
        }
        public virtual int InStorageCount
        {
            get;
            set;
        }
        public virtual int OutStorageCount
        {
            get;
            set;
        }
        public virtual int BindingEndCount
        {
            get;
            set;
        }
    }
}
