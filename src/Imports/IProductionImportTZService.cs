/*
 * Same import shape as the CL service: spreadsheet bytes and an xlsx flag in, a string out.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Imports;

public interface IProductionImportTZService
{
    Task<string> ImportAsync(byte[] excelData, bool isXlsx);
}
