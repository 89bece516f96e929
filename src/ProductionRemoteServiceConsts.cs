namespace Zalvotia.Ics.Production;

/// <summary>
/// These are const values, so they are copied into callers at compile time. Rebuild every caller
/// after a change.
/// </summary>
public class ProductionRemoteServiceConsts
{
    /// <summary>
    /// Production
    /// </summary>
    public const string RemoteServiceName = "Production";
    /// <summary>
    /// production
    /// </summary>
    public const string ModuleName = "production";
}
