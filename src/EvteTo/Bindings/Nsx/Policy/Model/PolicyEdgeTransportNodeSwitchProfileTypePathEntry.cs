/*
 * Pairs a nullable key of the nested enum with a path string, and Validate requires only the
 * string.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeTransportNodeSwitchProfileTypePathEntry, as Initialize-PolicyEdgeTransportNodeSwitchProfileTypePathEntry builds it.</summary>
    public class PolicyEdgeTransportNodeSwitchProfileTypePathEntry
    {
        public enum KeyEnum
        {
        }

        public string Value { get; set; }

        /// <summary>
        /// Key may stay null and the entry still passes.
        /// </summary>
        public PolicyEdgeTransportNodeSwitchProfileTypePathEntry.KeyEnum? Key { get; set; }

        /// <summary>
        /// Returns one message when Value is null and an empty list otherwise, so an entry with a
        /// path but no Key is accepted. An empty path string also passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for PolicyEdgeTransportNodeSwitchProfileTypePathEntry."));
            }
            return results;
        }
    }
}
