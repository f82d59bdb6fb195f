/*
 * Holds two optional path-like settings for an appliance cluster. Validate returns a new empty
 * list, so any combination of values, including both null, is accepted.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VirtualNetworkApplianceClusterAdvancedConfiguration, as Initialize-VirtualNetworkApplianceClusterAdvancedConfiguration builds it.</summary>
    public class VirtualNetworkApplianceClusterAdvancedConfiguration
    {
        public string OverlayTransportZonePath { get; set; }

        public string HighAvailabilityProfile { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
