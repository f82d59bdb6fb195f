/*
 * Pairs a name with a HostSwitchConfigOption object and requires both; Validate reports the option
 * first, then the name.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportNodeProfileSubConfig, as Initialize-TransportNodeProfileSubConfig builds it.</summary>
    public class TransportNodeProfileSubConfig
    {
        public HostSwitchConfigOption HostSwitchConfigOption { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Only nullness is checked: an empty Name passes, and the nested HostSwitchConfigOption is
        /// not validated itself, so its own required fields go unchecked here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (HostSwitchConfigOption == null)
            {
                results.Add(new ValidationResult("Property 'HostSwitchConfigOption' is required for TransportNodeProfileSubConfig."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for TransportNodeProfileSubConfig."));
            }
            return results;
        }
    }
}
