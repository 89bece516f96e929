/*
 * Carries the input for a pouring order security check: the time, recipe and operator, the order's
 * check state, and an on-site reading and a slump reading, each with its own inspection state,
 * plus a remark and the checker's name.
 */
using Zalvotia.Ics.Production.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.PouringOrders.Dtos
{
    //工单安检
    public class ProductionPouringOrderRecordSecurityCheckInputDto
    {
        public DateTime Time { get; set; }                  // 日期
        public string Recipe { get; set; }                 // 配方
        public string UserName { get; set; }               // 操作者
        public ProductionPouringOrderCheckState State { get; set; }  // 工单状态，使用枚举类型
        public string Onsite { get; set; }                 // 现场检查
        public ProductionInspectionState OnsiteState { get; set; }  // 现场检查状态，使用枚举类型
        /// <summary>
        /// Slump is kept as text, so any unit or format is set by whoever fills it.
        /// </summary>
        public string Slump { get; set; }                  // 坍落度
        public ProductionInspectionState SlumpState { get; set; }  // 坍落度状态，使用枚举类型
        public string Remark { get; set; }                 // 备注
        public string SecurityUserName { get; set; }       // 安检者（审核者）
    }
}
