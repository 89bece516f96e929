/*
 * Groups the storage data. A stock-in submission names a component by Id, with a time, a remark
 * and either a pedestal, a storage id or a position. A gantry and component pair is the input to
 * AddCurrentComponentAsync, and GetCurrentComponentAsync, keyed by gantry id alone, returns the
 * same list wrapper of components.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class ProductionInStorageSubmitDto
    {
        public Guid Id { get; set; }
        public DateTime Time { get; set; }
        public string Remark { get; set; }
        public Guid? PedestalId { get; set; }
        public Guid? StorageId { get; set; }
        public string Position { get; set; }
    }
    public class ProductionOutStorageCurrentComponentInputDto
    {
        public Guid GantryId { get; set; }
        public Guid ComponentId { get; set; }
    }
    public class ProductionInStorageCurrentComponentDto
    {
        public List<ProductionComponentDto> List { get; set; }
    }
}
