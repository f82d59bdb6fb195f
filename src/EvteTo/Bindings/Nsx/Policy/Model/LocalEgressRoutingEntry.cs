/*
 * Pairs a list of prefix list paths with a next-hop address, both of which are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LocalEgressRoutingEntry, as Initialize-LocalEgressRoutingEntry builds it.</summary>
    public class LocalEgressRoutingEntry
    {
        public List<string> PrefixListPaths { get; set; }

        public string NexthopAddress { get; set; }

        /// <summary>
        /// Adds a result for a null PrefixListPaths and then one for a null NexthopAddress. An
        /// empty path list or an empty address string passes, since neither is counted or parsed.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PrefixListPaths == null)
            {
                results.Add(new ValidationResult("Property 'PrefixListPaths' is required for LocalEgressRoutingEntry."));
            }
            if (NexthopAddress == null)
            {
                results.Add(new ValidationResult("Property 'NexthopAddress' is required for LocalEgressRoutingEntry."));
            }
            return results;
        }
    }
}
