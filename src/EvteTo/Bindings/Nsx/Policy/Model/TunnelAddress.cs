/*
 * Holds a source address string, an edge path string and a list of InterfaceSubnet entries, and
 * requires all three to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TunnelAddress, as Initialize-TunnelAddress builds it.</summary>
    public class TunnelAddress
    {
        public string SourceAddress { get; set; }

        public string EdgePath { get; set; }

        public List<InterfaceSubnet> TunnelInterfaceSubnet { get; set; }

        /// <summary>
        /// Reports missing fields in the order SourceAddress, EdgePath, TunnelInterfaceSubnet; an
        /// empty subnet list passes, and the address string is not parsed, so any non-null text is
        /// accepted.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SourceAddress == null)
            {
                results.Add(new ValidationResult("Property 'SourceAddress' is required for TunnelAddress."));
            }
            if (EdgePath == null)
            {
                results.Add(new ValidationResult("Property 'EdgePath' is required for TunnelAddress."));
            }
            if (TunnelInterfaceSubnet == null)
            {
                results.Add(new ValidationResult("Property 'TunnelInterfaceSubnet' is required for TunnelAddress."));
            }
            return results;
        }
    }
}
