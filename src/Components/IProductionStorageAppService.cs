/*
 * Lists the components held in one storage, selected by its id. This interface does not extend
 * IApplicationService.
 */
using Zalvotia.Ics.Production.Components.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Components;

public interface IProductionStorageAppService
{
    Task<ListResultDto<ProductionComponentDto>> GetStorageComponentListAsync(Guid storageId);
}
