/*
 * Paged, sorted request for processes settings that adds no filters of its own.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Infos.Dtos
{
    [Serializable]
    public class ProductionProcessesSettingGetListInput : PagedAndSortedResultRequestDto
    {
    }
}
