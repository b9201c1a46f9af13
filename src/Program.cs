using System.IO;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;

namespace DotNetSdk
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // Blocks until the host shuts down.
            CreateHostBuilder(args).Build().Run();

        }

        /// <summary>
        /// Loads appsettings.json from the working directory; the file is required, so startup
        /// fails if it is absent.
        /// </summary>
        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .ConfigureAppConfiguration((context, config) =>
                {
                    // Set up configuration using appsettings.json
                    config.SetBasePath(Directory.GetCurrentDirectory())
                          .AddJsonFile("appsettings.json", optional: false, reloadOnChange: true);
                })
                .ConfigureServices((context, services) =>
                {
                    // Read configuration from appsettings.json
                    services.AddSingleton<IConfiguration>(context.Configuration);

                    // This second one reads appsettings.json alone, without reload, and is added only
                    // where no IConfiguration is registered yet. The line above always registers one,
                    // so the host's configuration stays and this build only requires the file to be
                    // beside the built program.
                    services.TryAddSingleton<IConfiguration>(new ConfigurationBuilder().AddJsonFile("appsettings.json").Build());
                });
    }
}
