using System;
using System.Threading.Tasks;
using Volo.Abp;

namespace Zalvotia.Ics.Production.Tests;

/// <summary>
/// Starts the module as an ABP application does, with the given command-line arguments as its
/// configuration (feature values are given as --Features:&lt;name&gt;=&lt;value&gt;).
/// </summary>
public static class ProductionApplication
{
    public static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync(params string[] args)
    {
        Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
        var application = await AbpApplicationFactory.CreateAsync<ProductionApplicationContractsModule>(
            options => options.Configuration.CommandLineArgs = args);
        await application.InitializeAsync();
        return application;
    }
}
