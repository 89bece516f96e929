/*
 * Spray-curing inputs: the start names the component, the time and a steam-curing client id, and
 * the end needs only the component and the time.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class ProductionSprayCuringStartInputDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
        public Guid SteamCuringClientId { get; set; }
    }
    public class ProductionSprayCuringEndInputDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
    }
}
