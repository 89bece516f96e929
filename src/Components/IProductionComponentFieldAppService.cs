/*
 * Returns the list of component field descriptors, each holding a name, the field it binds to and
 * a render field.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Components.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionComponentFieldAppService : IApplicationService
    {
        Task<ListResultDto<ProductionComponentFieldDto>> GetListAsync();
    }
}
