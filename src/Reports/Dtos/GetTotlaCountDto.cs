/*
 * Production counts by stage: all, plan, pouring order, pouring end, in storage, out of storage
 * and binding end. Progress is an int here, unlike the double in ProjectCountListDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Production.Reports.Dtos;

public class GetTotlaCountDto
{
    public int AllCount { get; set; }
    public int PlanCount { get; set; }
    public int PouringOrderCount { get; set; }
    public int PouringEndCount { get; set; }
    public int InStorageCount { get; set; }
    public int OutStorageCount { get; set; }
    public int BindingEndCount { get; set; }
    public int Progress { get; set; }
}
