/*
 * Carries a list of path prefixes, which Validate requires to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PathPrefixListRequestParameter, as Initialize-PathPrefixListRequestParameter builds it.</summary>
    public class PathPrefixListRequestParameter
    {
        public List<string> PathPrefixes { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty list passes and entries are not inspected, so only leaving PathPrefixes
            // unassigned yields the single result.
            if (PathPrefixes == null)
            {
                results.Add(new ValidationResult("Property 'PathPrefixes' is required for PathPrefixListRequestParameter."));
            }
            return results;
        }
    }
}
