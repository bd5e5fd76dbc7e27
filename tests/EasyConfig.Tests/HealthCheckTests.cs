/*
 * Creates a versioned database registered with the default server password and links gstat into a
 * folder set as FirebirdBinPath. It then runs HealthCheckService with the password and page-size
 * checks and expects exactly the issue codes 114 and 118, in that order.
 */
using CommonUiLibrary.Tools.HealthChecker;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace EasyConfig.Tests;

/// <summary>The `healthcheck` command's service with the checks that run here (database password and page size).</summary>
public class HealthCheckTests : IDisposable
{
    private readonly Installation inst = new();

    [Fact]
    public async Task HealthCheckReportsTheDefaultDatabasePasswordAndASmallPageSize()
    {
        Installation.CreateVersionedDatabase(inst.MainDb, "myqm", "1.1.0");
        inst.Configure();
        // Debian ships Firebird's gstat as fbstat.
        var bin = Directory.CreateDirectory(Path.Combine(inst.Root, "bin")).FullName;
        // The check looks for gstat under that name, so a link to fbstat is placed in a folder of
        // its own.
        File.CreateSymbolicLink(Path.Combine(bin, "gstat"), Path.Combine(Installation.BinFolder, "fbstat"));
        Installation.SetApp("FirebirdBinPath", bin);
        var service = new HealthCheckService(NullLogger<HealthCheckService>.Instance, new IHealthCheck[]
        {
            new DatabasePasswordHealthCheck(NullLogger<DatabasePasswordHealthCheck>.Instance),
            new DatabasePageSizeHealthCheck(NullLogger<AdminPasswordHealthCheck>.Instance)
        });

        var result = await service.PerformHealthCheckAsync();

        Assert.Equal(new[] { 114, 118 }, result.Issues.Select(i => i.Code));
    }

    public void Dispose() => inst.Dispose();
}
