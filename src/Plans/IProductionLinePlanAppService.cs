/*
 * CRUD contract for production line plans, with separate create and update DTOs. One extra query
 * returns the components for a given id as a plain List rather than an ABP ListResultDto wrapper.
 */
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.Plans.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Plans
{
    public interface IProductionLinePlanAppService : ICrudAppService<ProductionLinePlanDto,
                             Guid,
                             ProductionLinePlanGetListInput,
                             CreateProductionLinePlanDto,
                             UpdateProductionLinePlanDto>
    {
        /// <summary>
        /// 根据id获取构件信息
        /// </summary>
        Task<List<ProductionComponentDto>> GetComponentListAsync(Guid id);
    }
}
