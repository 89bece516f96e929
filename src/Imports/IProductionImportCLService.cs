/*
 * Contract for importing spreadsheet data passed as raw bytes, with a string result.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Imports;

public interface IProductionImportCLService
{
    /// <summary>
    /// 导入
    /// </summary>
    Task<string> ImportAsync(byte[] excelData, bool isXlsx);
}
