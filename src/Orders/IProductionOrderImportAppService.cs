/*
 * Imports spreadsheet bytes into the order given by orderId and returns a string result.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Production.Orders;

public interface IProductionOrderImportAppService : IApplicationService
{
    Task<string> ImportAsync(byte[] excelBuffer, bool isXlsx, Guid orderId);
}
