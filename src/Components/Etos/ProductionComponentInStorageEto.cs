using Zalvotia.Ics.Production.Components.Dtos;
using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Components.Etos
{
    /// <summary>
    /// 预制构件入库事件
    /// </summary>
    public class ProductionComponentInStorageEto : IMultiTenant
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 预制构件信息
        /// </summary>
        public ProductionComponentDto Component { get; set; }
    }
}
