/*
 * Runs Connect-NsxServer and Disconnect-NsxServer in a fresh runspace per test against the
 * fixture's server, with its base URL and password put into $base and $password by the
 * constructor. The ways of signing in covered are user and password, a PSCredential, remote
 * authentication, an API token, and an OAuth context built from a token the test fetches itself. A
 * successful connect must put $s in $global:defaultNsxConnections unless -NotDefault is given, and
 * must report the fixture's product version. A failed one must leave neither $s nor a default.
 */
using System.Linq;
using Xunit;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Tests
{
    public class ConnectNsxServerTests : IClassFixture<ServerStandIn>, System.IDisposable
    {
        private readonly ServerStandIn _server;
        private readonly ModuleHost _host = new ModuleHost();

        public ConnectNsxServerTests(ServerStandIn server)
        {
            _server = server;
            // The password is placed inside single quotes in the script, so it must hold no single
            // quote.
            _host.Run($"$base = '{_server.BaseUrl}'; $password = '{ServerStandIn.Password}'");
        }

        public void Dispose()
        {
            _host.Dispose();
        }

        /// <summary>
        /// Every connect assigns $s so the checks appended after it, and later scripts in the
        /// runspace, can read the server object; the trailing "; " lets more statements follow.
        /// </summary>
        private string Connect(string arguments)
        {
            return $"$s = Connect-NsxServer -Server $base {arguments}; ";
        }

        /// <summary>
        /// The script throws when $s is missing from the defaults, which makes Run fail the test;
        /// otherwise its single output is $s.Version, compared as text with the fixture's product
        /// version.
        /// </summary>
        private void AssertConnectedAndDefault(string script)
        {
            var version = _host.Run(script + "if (@($global:defaultNsxConnections) -notcontains $s) { throw 'not in the defaults' }; $s.Version").Single();
            Assert.Equal(ServerStandIn.ProductVersion, version.ToString());
        }

        [Fact]
        public void ConnectsByUserAndPasswordAndKeepsTheServerInTheDefaults()
        {
            AssertConnectedAndDefault(Connect("-User admin -Password $password"));
        }

        [Fact]
        public void NotDefaultLeavesTheDefaultsAlone()
        {
            // IsConnected true with membership false shows that -NotDefault still connects but
            // skips the defaults.
            var kept = _host.Run(Connect("-User admin -Password $password -NotDefault") + "$s.IsConnected; @($global:defaultNsxConnections) -contains $s");
            Assert.Equal(new object[] { true, false }, kept.Select(o => o.BaseObject));
        }

        [Fact]
        public void ConnectsByCredential()
        {
            // The C# literal '\\admin' gives the PowerShell string '\admin', so the credential's
            // user name starts with a backslash and the connect must still succeed.
            AssertConnectedAndDefault("$c = [pscredential]::new('\\admin', (ConvertTo-SecureString $password -AsPlainText -Force)); " + Connect("-Credential $c"));
        }

        [Fact]
        public void ConnectsWithRemoteAuthentication()
        {
            AssertConnectedAndDefault(Connect("-User admin -Password $password -UseRemoteAuthentication"));
        }

        [Fact]
        public void ConnectsByApiTokenThroughTheOidcProvider()
        {
            AssertConnectedAndDefault(Connect($"-VcfApiToken '{ServerStandIn.ApiToken}'"));
        }

        [Fact]
        public void ConnectsByAnOAuthSecurityContextTheSignInIssued()
        {
            // The doubled braces become single ones in the script, making @{ api_token = ... } a
            // hashtable that Invoke-RestMethod posts as a form body. The access_token from the
            // reply is what the security context wraps.
            AssertConnectedAndDefault(
                $"$token = (Invoke-RestMethod -Method Post -Uri \"$base/oidc/token\" -Body @{{ api_token = '{ServerStandIn.ApiToken}' }}).access_token; " +
                "$ctx = [EvteTo.Vcf.Sso.Types.VcfOAuthSecurityContext]::new($token); " + Connect("-VcfOAuthSecurityContext $ctx"));
        }

        [Fact]
        public void WrongSecretsEndInAnErrorAndNoConnection()
        {
            // $s is never assigned in this runspace, so the check after each bad secret holds only
            // if the failed connect assigned nothing and registered no default.
            foreach (var arguments in new[] { "-User admin -Password wrong", "-User admin -Password wrong -UseRemoteAuthentication", "-VcfApiToken wrong" })
            {
                _host.RunFailing(Connect(arguments));
                Assert.True((bool)_host.Run("$null -eq $s -and ($global:defaultNsxConnections | Measure-Object).Count -eq 0").Single().BaseObject);
            }
        }

        [Fact]
        public void AMissingPasswordInANonInteractiveHostEndsInTheUserOrPasswordError()
        {
            // With -User but no password, the runspace has no host that can prompt, so the cmdlet
            // must fail with this message.
            Assert.Contains("Could not determine user name and/or password for server.", _host.RunFailing(Connect("-User admin")));
        }

        [Fact]
        public void DisconnectByObjectOrByNameEndsTheSessionAndLeavesTheDefaults()
        {
            // Disconnects once by the server object and once by the host name as text. Each round
            // connects anew, so both start from a live session and must end with false and 0.
            foreach (var server in new[] { "$s", "'127.0.0.1'" })
            {
                var state = _host.Run(Connect("-User admin -Password $password") + $"Disconnect-NsxServer -Server {server}; $s.IsConnected; ($global:defaultNsxConnections | Measure-Object).Count");
                Assert.Equal(new object[] { false, 0 }, state.Select(o => o.BaseObject));
            }
        }
    }
}
