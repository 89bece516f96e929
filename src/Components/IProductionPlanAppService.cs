/*
 * Declares the contract for submitting and bulk-deleting plans. General, monthly and weekly plans
 * each get a submit and delete-by-ids pair, while beam order monthly plans can only be submitted.
 */
using Zalvotia.Ics.Production.Components.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionPlanAppService : IApplicationService
    {
        Task SubmitPlanAsync(SubmitPlanInputDto input);

        Task DeleteManyPlanAsync(Guid[] ids);

        Task SubmitMonthlyPlanAsync(SubmitMonthlyPlanInputDto input);

        Task DeleteManyMonthlyPlanAsync(Guid[] ids);

        Task SubmitWeeklyPlanAsync(SubmitWeeklyPlanInputDto input);

        Task DeleteManyWeeklyPlanAsync(Guid[] ids);

        Task SubmitBeamOrderMonthlyPlanAsync(SubmitBeamOrderMonthlyPlanInputDto input);
    }
}
