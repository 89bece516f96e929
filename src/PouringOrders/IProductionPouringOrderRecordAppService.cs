/*
 * CRUD contract for pouring order records, with lookups by component id and a check workflow. Both
 * CheckAsync overloads take the record id, and GetCheckRecordListAsync lists the check entries for
 * one record. GetComponentListAsync pages component-shaped DTOs but reuses the record list input.
 */
using Zalvotia.Ics.Production.PouringOrders.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.PouringOrders
{
    public interface IProductionPouringOrderRecordAppService : ICrudAppService<ProductionPouringOrderRecordDto,
                       Guid,
                       ProductionPouringOrderRecordGetListInput,
                        CreateProductionPouringOrderRecordDto,
                         UpdateProductionPouringOrderRecordDto>
    {
        /// <summary>
        /// 获取构件信息
        /// </summary>
        Task<PagedResultDto<ProductionComponentPouringOrderRecordDto>> GetComponentListAsync(ProductionPouringOrderRecordGetListInput input);

        /// <summary>
        /// 通过构件Id 查询对象
        /// </summary>
        Task<ProductionPouringOrderRecordDto> GetByComponentIdAsync(Guid componentId);

        /// <summary>
        /// 安全员检查
        /// </summary>
        Task<ProductionPouringOrderRecordDto> CheckAsync(Guid id, ProductionPouringOrderRecordSecurityCheckInputDto input);

        /// <summary>
        /// 质检员检查
        /// </summary>
        Task<ProductionPouringOrderRecordDto> CheckAsync(Guid id, ProductionPouringOrderRecordQualityCheckInputDto input);

        /// <summary>
        /// 获取默认信息
        /// </summary>
        Task<ProductionPouringOrderRecordDto> GetDefaultAsync(Guid componentId);

        /// <summary>
        /// 获取检查记录
        /// </summary>
        Task<ListResultDto<ProductionPouringOrderCheckRecordDto>> GetCheckRecordListAsync(Guid id);
    }
}
