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
            using var host = Program.CreateHostBuilder(new string[0]).Build();
            await host.StartAsync();
            Assert.NotNull(host.Services.GetRequiredService<IConfiguration>());
            await host.StopAsync();
        }
    }
}
