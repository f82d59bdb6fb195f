/*
 * Moves discovered nodes from a source to a destination. The node id list and Source are required;
 * Destination is not.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HostMovementSpec, as Initialize-HostMovementSpec builds it.</summary>
    public class HostMovementSpec
    {
        public string Destination { get; set; }

        public List<string> DiscoveredNodeIds { get; set; }

        public string Source { get; set; }

        /// <summary>
        /// A null Destination passes. DiscoveredNodeIds is checked before Source, and an empty id
        /// list is accepted.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DiscoveredNodeIds == null)
            {
                results.Add(new ValidationResult("Property 'DiscoveredNodeIds' is required for HostMovementSpec."));
            }
            if (Source == null)
            {
                results.Add(new ValidationResult("Property 'Source' is required for HostMovementSpec."));
            }
            return results;
        }
    }
}
