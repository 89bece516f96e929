namespace Zalvotia.Ics.Production.Enums;

/// <summary>
/// The stage a component has reached, from the first stage to the last. The inspection info DTOs
/// answer None or Null for a component that has reached none of them.
/// </summary>
public enum ProductionComponentCurrentState
{
    None,
    Null,
    Plan,
    BindingEnd,
    FrameworkEnd,
    PouringOrder,
    PouringEnd,
    SprayCuringEnd,
    InStorage,
    OutStoragePlan,
    OutStorage
}
