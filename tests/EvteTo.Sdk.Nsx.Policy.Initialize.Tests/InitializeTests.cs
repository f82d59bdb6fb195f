/*
 * Builds model objects with the module's Initialize-* cmdlets in a fresh runspace per test and
 * reads their properties back. Each script writes several values in order, and they are compared,
 * unwrapped, with an expected array, so the reads in a script must follow the order of the
 * expected values. The cases cover a Tier1 nested into Infra through a child wrapper, expressions
 * and a conjunction operator inside a group, number properties, and Validate on an object missing
 * a required property.
 */
using System.Linq;
using Xunit;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Tests
{
    public class InitializeTests : System.IDisposable
    {
        private readonly ModuleHost _host = new ModuleHost();

        public void Dispose()
        {
            _host.Dispose();
        }

        /// <summary>
        /// Unwraps each output to its BaseObject; the null-conditional keeps a null output as null
        /// instead of throwing.
        /// </summary>
        private object[] Values(string script)
        {
            return _host.Run(script).Select(o => o?.BaseObject).ToArray();
        }

        [Fact]
        public void Tier1HoldsItsValuesAndGoesIntoInfraThroughItsChildWrapper()
        {
            // $null -eq $t1.Id checks that an Id never given stays null; the last two values check
            // that the child wrapper holds $t1 and is a ChildPolicyConfigResource.
            var values = Values(
                "$t1 = Initialize-Tier1 -DisplayName t1 -HaMode ACTIVE_STANDBY -Tier0Path /infra/tier-0s/t0; " +
                "$infra = Initialize-Infra -Children (Initialize-ChildTier1 -Tier1 $t1); " +
                "$t1.DisplayName; $t1.HaMode.ToString(); $t1.Tier0Path; $null -eq $t1.Id; " +
                "$infra.Children[0].Tier1 -eq $t1; $infra.Children[0] -is [EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource]");
            Assert.Equal(new object[] { "t1", "ACTIVE_STANDBY", "/infra/tier-0s/t0", true, true, true }, values);
        }

        [Fact]
        public void AnExpressionGoesIntoAGroupAndHoldsEveryValueGiven()
        {
            var values = Values(
                "$e = Initialize-IPAddressExpression -IpAddresses 10.0.0.1,10.0.0.2 -DisplayName a -Id e1; " +
                "$g = Initialize-Group -DisplayName g -Expression $e; " +
                "$e.IpAddresses -join ','; $e.DisplayName; $e.Id; $null -eq $e.Description; $g.Expression[0] -eq $e");
            Assert.Equal(new object[] { "10.0.0.1,10.0.0.2", "a", "e1", true, true }, values);
        }

        [Fact]
        public void AConjunctionOperatorJoinsTwoExpressionsOfAGroup()
        {
            // The operator object is passed between the two expressions, so the group must keep
            // all three in order, a count of 3 with $b at index 2.
            var values = Values(
                "$a = Initialize-IPAddressExpression -IpAddresses 10.0.0.1; $b = Initialize-IPAddressExpression -IpAddresses 10.0.0.2; " +
                "$g = Initialize-Group -DisplayName g -Expression $a, (Initialize-ConjunctionOperator -ConjunctionOperator AND), $b; " +
                "$g.Expression.Count; $g.Expression[1]._ConjunctionOperator.ToString(); $g.Expression[2] -eq $b");
            Assert.Equal(new object[] { 3, "AND", true }, values);
        }

        [Fact]
        public void AFileThatCopiedSomeValuesNowCopiesAll()
        {
            var values = Values("$c = Initialize-LBSessionCookieTime -Type LBSessionCookieTime -CookieMaxIdle 30 -CookieMaxLife 60; $c.CookieMaxIdle; $c.CookieMaxLife");
            // Each property may come back as int or long, so every value goes through
            // Convert.ToInt64 and is compared with longs, 30L and 60L.
            Assert.Equal(new object[] { 30L, 60L }, values.Select(v => System.Convert.ToInt64(v)).Cast<object>().ToArray());
        }

        [Fact]
        public void AnObjectMissingARequiredPropertyFailsValidationNamingIt()
        {
            // A new IPAddressExpression with nothing set must report an error naming IpAddresses.
            // Once IpAddresses is an empty list and ResourceType is set, Validate must write
            // nothing, so an empty list counts as present.
            var errors = Values("[EvteTo.Bindings.Nsx.Policy.Model.IPAddressExpression]::new().Validate() | ForEach-Object ErrorMessage");
            Assert.Contains(errors, e => e.ToString().Contains("IpAddresses"));
            Assert.Empty(Values("$e = [EvteTo.Bindings.Nsx.Policy.Model.IPAddressExpression]::new(); $e.IpAddresses = [System.Collections.Generic.List[string]]::new(); $e.ResourceType = 'IPAddressExpression'; $e.Validate()"));
        }
    }
}
