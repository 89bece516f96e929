// Stand-in for the DTO bases of Volo.Abp.Ddd.Application.Contracts (not served): only the members
// that this repository's DTOs and service interfaces use.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

[Serializable]
public abstract class EntityDto<TKey>
{
    public TKey Id { get; set; }
}

[Serializable]
public abstract class CreationAuditedEntityDto<TKey> : EntityDto<TKey>
{
}

[Serializable]
public abstract class FullAuditedEntityDto<TKey> : CreationAuditedEntityDto<TKey>
{
}

[Serializable]
public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; set; }
}

[Serializable]
public class PagedResultDto<T> : ListResultDto<T>
{
    public long TotalCount { get; set; }
}

[Serializable]
public class PagedAndSortedResultRequestDto
{
    public int SkipCount { get; set; }
    public int MaxResultCount { get; set; }
    public string Sorting { get; set; }
}
