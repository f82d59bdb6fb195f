/*
 * Links a host switch id to a transport node profile sub-config name. Both strings are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HostSwitchConfigSource, as Initialize-HostSwitchConfigSource builds it.</summary>
    public class HostSwitchConfigSource
    {
        public string HostSwitchId { get; set; }

        public string TransportNodeProfileSubConfigName { get; set; }

        /// <summary>
        /// Each null adds one message, HostSwitchId first. Both set gives an empty list; both null
        /// gives two messages. The content of the strings is not checked.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (HostSwitchId == null)
            {
                results.Add(new ValidationResult("Property 'HostSwitchId' is required for HostSwitchConfigSource."));
            }
            if (TransportNodeProfileSubConfigName == null)
            {
                results.Add(new ValidationResult("Property 'TransportNodeProfileSubConfigName' is required for HostSwitchConfigSource."));
            }
            return results;
        }
    }
}
