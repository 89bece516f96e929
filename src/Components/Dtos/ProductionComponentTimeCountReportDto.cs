/*
 * One report point that pairs a time with a count, returned by the plan and storage report lists.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    [Serializable]
    public class ProductionComponentTimeCountReportDto
    {
        public DateTime Time { get; set; }
        public int Count { get; set; }
    }
}
