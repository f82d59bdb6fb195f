/*
 * Links a local egress setting, a tunnel id and one or several L2VPN path strings. Validate
 * returns an empty list and leaves every property optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2Extension, as Initialize-L2Extension builds it.</summary>
    public class L2Extension
    {
        public LocalEgress LocalEgress { get; set; }

        public List<string> L2vpnPaths { get; set; }

        public int? TunnelId { get; set; }

        public string L2vpnPath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
