namespace Zalvotia.Ics.Production.Localization;

/// <summary>
/// The resource that the production permission and feature display names are keyed in.
/// </summary>
public class ProductionResource
{
}
