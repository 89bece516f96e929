/*
 * One row of an in-storage count report: a type, its name and a count.
 */
using System;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class InStorageCountReportDto
    {
        public virtual string Type { get; set; }
        public virtual string TypeName { get; set; }
        public virtual int Count { get; set; }
    }
}
