/*
 * Checks rules that DTOs compute from their own properties. InStorageTimeout is counted in days
 * since InStorageTime. CurrentState is read by reflection on two inspection DTO types and must be
 * the furthest stage flag that is set. ProjectCountListDto derives CurrentCount, writes it to JSON
 * and ignores any incoming value for it.
 */
using System;
using System.Text.Json;
using Xunit;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.Enums;
using Zalvotia.Ics.Production.Inspections.Dtos;
using Zalvotia.Ics.Production.Reports.Dtos;
using static Zalvotia.Ics.Production.Enums.ProductionComponentCurrentState;

namespace Zalvotia.Ics.Production.Tests;

public class DtoRuleTests
{
    [Theory]
    [InlineData(null, 0)]
    [InlineData(3, 3)]
    [InlineData(1, 1, 15)]
    public void InStorageTimeout_CountsWholeDaysSinceInStorage(int? daysAgo, int expected, int hour = 0)
    {
        // One day ago at 15:00 must still give 1 whatever the current hour, so a partial day
        // counts as a whole one; a null time gives 0.
        var dto = new ProductionComponentDto { InStorageTime = daysAgo.HasValue ? DateTime.Today.AddDays(-daysAgo.Value).AddHours(hour) : null };
        Assert.Equal(expected, dto.InStorageTimeout);
    }

    /// <summary>
    /// Each row gives the state reported when no flag is set (Null for the info DTO, None for the
    /// binding DTO) and the stages in rising order; only the binding DTO has SprayCuringEnd.
    /// </summary>
    public static TheoryData<Type, ProductionComponentCurrentState, ProductionComponentCurrentState[]> InfoDtos => new()
    {
        { typeof(ProductionInspectionInfoDto), Null,
            new[] { Plan, BindingEnd, FrameworkEnd, PouringOrder, PouringEnd, InStorage, OutStoragePlan, OutStorage } },
        { typeof(ProductionInspectionBindingInfoDto), None,
            new[] { Plan, BindingEnd, FrameworkEnd, PouringOrder, PouringEnd, SprayCuringEnd, InStorage, OutStoragePlan, OutStorage } }
    };

    [Theory]
    [MemberData(nameof(InfoDtos))]
    public void CurrentState_IsTheFurthestStageReached(Type dtoType, ProductionComponentCurrentState none,
        ProductionComponentCurrentState[] stages)
    {
        var dto = Activator.CreateInstance(dtoType);
        ProductionComponentCurrentState State() => (ProductionComponentCurrentState)dtoType.GetProperty("CurrentState")!.GetValue(dto)!;
        // Each stage has a bool property named "Is" plus the stage name, for example IsPlan.
        void Set(ProductionComponentCurrentState stage, bool value) => dtoType.GetProperty("Is" + stage)!.SetValue(dto, value);

        Assert.Equal(none, State());
        Set(SprayCuringEnd, true);
        // For the info DTO, setting SprayCuringEnd alone must leave the state at Null, because
        // that stage is not in its list.
        Assert.Equal(Array.IndexOf(stages, SprayCuringEnd) >= 0 ? SprayCuringEnd : none, State());
        Set(SprayCuringEnd, false);
        // Earlier flags stay true as later ones are set, so each assert proves that the later
        // stage outranks all earlier ones.
        foreach (var stage in stages)
        {
            Set(stage, true);
            Assert.Equal(stage, State());
        }
    }

    [Fact]
    public void ProjectCount_CurrentCount_IsWrittenToJson_AndIgnoredWhenRead()
    {
        var json = JsonSerializer.Serialize(new ProjectCountListDto { InStorageCount = 40, OutStorageCount = 15 });
        // 40 in storage minus 15 out of storage is 25.
        Assert.Contains("\"CurrentCount\":25", json);

        // The 99 in the input is dropped and 25 is computed again from the two counts.
        var read = JsonSerializer.Deserialize<ProjectCountListDto>("{\"InStorageCount\":40,\"OutStorageCount\":15,\"CurrentCount\":99}");
        Assert.Equal(25, read!.CurrentCount);
    }
}
