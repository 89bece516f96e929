/*
 * Declares an enum with no named members, leaving only unnamed integer values.
 */
namespace Zalvotia.Ics.Production.Enums;

public enum ProductionPouringOrderStep
{
}
