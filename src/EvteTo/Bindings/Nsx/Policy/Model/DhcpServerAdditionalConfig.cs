/*
 * Groups DHCPv4 options with reserved IP ranges. Validate returns an empty list on each call and
 * does not descend into Options.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpServerAdditionalConfig, as Initialize-DhcpServerAdditionalConfig builds it.</summary>
    public class DhcpServerAdditionalConfig
    {
        public DhcpV4Options Options { get; set; }

        public List<string> ReservedIpRanges { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
