/*
 * Describes one preconfigured host switch by its ID, with its endpoints and transport zone
 * endpoints. Only HostSwitchId is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PreconfiguredHostSwitch, as Initialize-PreconfiguredHostSwitch builds it.</summary>
    public class PreconfiguredHostSwitch
    {
        public List<PreconfiguredEndpoint> Endpoints { get; set; }

        public List<TransportZoneEndPoint> TransportZoneEndpoints { get; set; }

        public string HostSwitchId { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The two lists may be null. Their entries are not validated here, including the
            // DeviceName that each PreconfiguredEndpoint requires.
            if (HostSwitchId == null)
            {
                results.Add(new ValidationResult("Property 'HostSwitchId' is required for PreconfiguredHostSwitch."));
            }
            return results;
        }
    }
}
