/*
 * Starts a separate dotnet process from EvteTo.ServerStandIn.dll with the fixed credentials,
 * product version and two SDDC entries as arguments, then takes its address from the first line it
 * prints. Tests use the constants to authenticate and BaseUrl to connect, and Dispose ends the
 * process.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Tests
{
    /// <summary>
    /// The server stand-in, run as its own process on 127.0.0.1 with the users, tokens and SDDCs the tests use.
    /// </summary>
    public sealed class ServerStandIn : IDisposable
    {
        public const string User = "admin";
        public const string Password = "Pa:ss w0rd!";
        public const string ApiToken = "api-token-1";
        public const string AccessToken = "access-token-1";
        public const string ApiKey = "api-key-1";
        public const string ProductVersion = "4.2.1.0.12345";

        private readonly Process _process;

        public ServerStandIn()
        {
            // Reading the readiness line needs standard output redirected, which in turn needs
            // UseShellExecute off.
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, UseShellExecute = false };
            foreach (var arg in new[]
            {
                Path.Combine(AppContext.BaseDirectory, "EvteTo.ServerStandIn.dll"), "--port", "0",
                "--user", User + ":" + Password, "--api-token", ApiToken, "--access-token", AccessToken,
                "--api-key", ApiKey, "--product-version", ProductVersion,
                "--sddc", "org1,sddc1,First SDDC,{self}", "--sddc", "org1,bare,No Manager",
            })
            {
                // ArgumentList passes each entry as a single argument, so the spaces in the
                // password and SDDC names need no quoting.
                start.ArgumentList.Add(arg);
            }
            _process = Process.Start(start);
            // Blocks until the child prints a line; if it exits first, ready is null and Substring
            // throws.
            var ready = _process.StandardOutput.ReadLine();
            BaseUrl = ready.Substring("listening on ".Length);
        }

        /// <summary>http://127.0.0.1:PORT</summary>
        public string BaseUrl { get; }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
            _process.Dispose();
        }
    }
}
