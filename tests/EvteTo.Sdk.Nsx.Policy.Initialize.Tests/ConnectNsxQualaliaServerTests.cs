/*
 * Runs Connect-NsxQualaliaServer and Disconnect-NsxQualaliaServer in a PowerShell runspace against
 * the server whose base URL the shared fixture supplies. Each way of connecting is checked the
 * same way: by access token, by API key, or by a ready-made cloud connection plus SDDC object. The
 * result must be an NsxServer whose service URI is that base URL and which sits in
 * $global:defaultNsxConnections. xUnit builds a new instance per test while sharing the fixture,
 * so each test gets its own ModuleHost, and with it empty variables and defaults.
 */
using System.Linq;
using Xunit;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Tests
{
    public class ConnectNsxQualaliaServerTests : IClassFixture<ServerStandIn>, System.IDisposable
    {
        private readonly ModuleHost _host = new ModuleHost();

        /// <summary>
        /// Puts the base URL into the runspace as $base, which every script below builds on; it
        /// runs before each test because xUnit makes a new instance per test.
        /// </summary>
        public ConnectNsxQualaliaServerTests(ServerStandIn server)
        {
            _host.Run($"$base = '{server.BaseUrl}'");
        }

        /// <summary>
        /// Closes this test's runspace; xUnit calls it after each test.
        /// </summary>
        public void Dispose()
        {
            _host.Dispose();
        }

        /// <summary>
        /// The script must set $s; three checks are then appended, each writing one value: the type
        /// test, the service URI as text, and membership in the defaults.
        /// </summary>
        private void AssertConnectedToTheSddcManager(string script)
        {
            var state = _host.Run(script + "$s -is [EvteTo.Sdk.Nsx.Policy.Types.NsxServer]; $s.ServiceUri.ToString(); @($global:defaultNsxConnections) -contains $s");
            Assert.Equal(new object[] { true, _host.Run("$base + '/'").Single().BaseObject, true }, state.Select(o => o.BaseObject));
        }

        [Fact]
        public void ConnectsByAccessToken()
        {
            // $s stays in the runspace after the assertion's script, so a second Run can read its
            // User, which the access token path must set to token-user.
            AssertConnectedToTheSddcManager($"$s = Connect-NsxQualaliaServer -Server $base -AccessToken '{ServerStandIn.AccessToken}' -OrgId org1 -SddcId sddc1; ");
            Assert.Equal("token-user", _host.Run("$s.User").Single().BaseObject);
        }

        [Fact]
        public void ConnectsByApiKey()
        {
            AssertConnectedToTheSddcManager($"$s = Connect-NsxQualaliaServer -Server $base -ApiKey '{ServerStandIn.ApiKey}' -OrgId org1 -SddcId sddc1; ");
        }

        [Fact]
        public void ConnectsByACloudConnectionAndSddc()
        {
            // Here the cmdlet gets connection and SDDC objects instead of -Server, -OrgId and
            // -SddcId, and the SDDC object is built from $base alone.
            AssertConnectedToTheSddcManager(
                $"$c = [EvteTo.VimAutomation.Qualalia.Types.V1.QualaliaConnectionImpl]::new('{ServerStandIn.AccessToken}'); " +
                "$sddc = [EvteTo.VimAutomation.Qualalia.Types.V1.CmdletObject.QualaliaSddcImpl]::new($base); " +
                "$s = Connect-NsxQualaliaServer -QualaliaConnection $c -QualaliaSddc $sddc; ");
        }

        [Fact]
        public void NotDefaultLeavesTheDefaultsAlone()
        {
            // Measure-Object gives 0 for a null or empty variable, so this count works whether or
            // not the defaults were ever set.
            var count = _host.Run($"$s = Connect-NsxQualaliaServer -Server $base -AccessToken '{ServerStandIn.AccessToken}' -OrgId org1 -SddcId sddc1 -NotDefault; ($global:defaultNsxConnections | Measure-Object).Count").Single();
            Assert.Equal(0, count.BaseObject);
        }

        [Fact]
        public void AnUnknownSddcAnSddcWithoutManagerAndAForeignObjectEndInErrors()
        {
            // The prefix ends in -SddcId, so each call appends an id: "nosuch", whose error must
            // mention 404, and "bare", whose SDDC must be rejected under the name No Manager. A
            // string in place of both objects must then fail with a type error. After all three
            // failures the defaults must still be empty.
            var connect = $"Connect-NsxQualaliaServer -Server $base -AccessToken '{ServerStandIn.AccessToken}' -OrgId org1 -SddcId ";
            Assert.Contains("404", _host.RunFailing(connect + "nosuch"));
            Assert.Contains("SDDC No Manager is not an NSX-T based SDDC.", _host.RunFailing(connect + "bare"));
            Assert.Contains("is not a 'EvteTo.VimAutomation.Qualalia.Types.V1.AccessToken' object",
                _host.RunFailing("Connect-NsxQualaliaServer -QualaliaConnection 'text' -QualaliaSddc 'text'"));
            Assert.Equal(0, _host.Run("($global:defaultNsxConnections | Measure-Object).Count").Single().BaseObject);
        }

        [Fact]
        public void DisconnectRemovesTheServerFromTheDefaults()
        {
            // Connecting and disconnecting happen in one script, which then writes IsConnected and
            // the defaults count; disconnect must both mark $s disconnected and drop it, giving
            // false and 0.
            var state = _host.Run($"$s = Connect-NsxQualaliaServer -Server $base -AccessToken '{ServerStandIn.AccessToken}' -OrgId org1 -SddcId sddc1; " +
                "Disconnect-NsxQualaliaServer -Server $s; $s.IsConnected; ($global:defaultNsxConnections | Measure-Object).Count");
            Assert.Equal(new object[] { false, 0 }, state.Select(o => o.BaseObject));
        }
    }
}
