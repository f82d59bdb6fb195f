// Stand-in for the manager appliance, its sign-in (OIDC) service and the cloud service: start on 127.0.0.1.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace EvteTo.ServerStandIn
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            StandInOptions options;
            try
            {
                options = StandInOptions.Parse(args);
            }
            catch (ArgumentException ex)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.WriteLine(StandInOptions.Usage);
                return 2;
            }

            var builder = WebApplication.CreateSlimBuilder();
            // stdout carries only the ready line.
            builder.Logging.ClearProviders();
            builder.WebHost.UseKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, options.Port));

            var app = builder.Build();
            var state = new StandInState(options);
            ManagerEndpoints.Map(app, state);
            SignInEndpoints.Map(app, state);
            CloudEndpoints.Map(app, state);

            try
            {
                await app.StartAsync();
            }
            catch (IOException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            // The bound address, with the port Kestrel picked when --port is 0.
            state.BaseUrl = new Uri(app.Urls.First()).GetLeftPart(UriPartial.Authority);
            Console.Out.WriteLine("listening on " + state.BaseUrl);
            Console.Out.Flush();
            await app.WaitForShutdownAsync();
            return 0;
        }
    }
}
