/*
 * Checks that importing the module exposes exactly the cmdlets its assembly declares, comparing
 * reflected Verb-Noun names with what Get-Command lists.
 */
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using Xunit;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Tests
{
    public class StartTests
    {
        [Fact]
        public void ImportRegistersEveryCmdletClassOfTheModule()
        {
            var names = Assembly.LoadFrom(ModuleHost.ModulePath).GetTypes()
                .Select(t => t.GetCustomAttribute<CmdletAttribute>())
                .Where(a => a != null)
                .Select(a => a.VerbName + "-" + a.NounName)
                .ToList();
            using (var host = new ModuleHost())
            {
                var found = host.Run("Get-Command -Module EvteTo.Sdk.Nsx.Policy.Initialize | ForEach-Object Name")
                    .Select(o => o.ToString()).ToHashSet();
                Assert.All(names, n => Assert.Contains(n, found));
                // With Assert.All, equal counts rule out extra commands; duplicate declared names
                // also fail here.
                Assert.Equal(names.Count, found.Count);
                // Stops an empty scan and empty listing from passing vacuously.
                Assert.Contains("Initialize-IPSecVpnTrafficCounters", found);
            }
        }
    }
}
