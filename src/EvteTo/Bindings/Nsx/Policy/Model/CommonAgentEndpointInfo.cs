/*
 * Describes an endpoint by address and optional port, and requires only the address.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CommonAgentEndpointInfo, as Initialize-CommonAgentEndpointInfo builds it.</summary>
    public class CommonAgentEndpointInfo
    {
        public string Address { get; set; }

        /// <summary>
        /// Nullable and unchecked: Validate neither requires a port nor tests its range, so any
        /// long value passes.
        /// </summary>
        public long? Port { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Address == null)
            {
                results.Add(new ValidationResult("Property 'Address' is required for CommonAgentEndpointInfo."));
            }
            return results;
        }
    }
}
