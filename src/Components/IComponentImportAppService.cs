/*
 * Imports components from a spreadsheet that arrives as raw bytes into one part project; isXlsx
 * selects the workbook format. IScopedDependency registers the service with a scoped lifetime.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Components.Dtos;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Production.Components
{
    public interface IComponentImportAppService : IScopedDependency
    {
        Task<string> ImportAsync(byte[] excelBuffers, bool isXlsx, Guid partProjectId);
    }
}
