// Stand-in for the service bases of Volo.Abp.Ddd.Application.Contracts (not served): the CRUD and
// read-only contracts that this repository's application-service interfaces derive from.
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Volo.Abp.Application.Services;

public interface IApplicationService : IRemoteService
{
}

public interface IReadOnlyAppService<TGetOutputDto, TKey, TGetListInput> : IApplicationService
{
    Task<TGetOutputDto> GetAsync(TKey id);

    Task<PagedResultDto<TGetOutputDto>> GetListAsync(TGetListInput input);
}

public interface ICrudAppService<TGetOutputDto, TKey, TGetListInput, TCreateInput, TUpdateInput>
    : IReadOnlyAppService<TGetOutputDto, TKey, TGetListInput>
{
    Task<TGetOutputDto> CreateAsync(TCreateInput input);

    Task<TGetOutputDto> UpdateAsync(TKey id, TUpdateInput input);

    Task DeleteAsync(TKey id);
}
