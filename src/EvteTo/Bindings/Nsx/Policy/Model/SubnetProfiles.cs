/*
 * Holds five profile references as plain strings, none of them required. Validate returns a new
 * empty list, so null, empty or malformed strings all pass.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubnetProfiles, as Initialize-SubnetProfiles builds it.</summary>
    public class SubnetProfiles
    {
        public string MacDiscovery { get; set; }

        public string Qos { get; set; }

        public string SegmentSecurity { get; set; }

        public string IpDiscovery { get; set; }

        public string SpoofGuard { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
