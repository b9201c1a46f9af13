/*
 * Builds the host from Program.CreateHostBuilder with a command-line switch, starts it, checks
 * that the value UAT is read under the key Gateway:Environment, then stops it.
 */
using System.Threading.Tasks;
using DotNetSdk;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DotNetSdk.Tests
{
    public class ProgramTests
    {
        [Fact]
        public async Task HostStartsWithAppSettingsAndStops()
        {
            using var host = Program.CreateHostBuilder(new[] { "--Gateway:Environment=UAT" }).Build();
            await host.StartAsync();
            Assert.Equal("UAT", host.Services.GetRequiredService<IConfiguration>()["Gateway:Environment"]);
            await host.StopAsync();
        }
    }
}
