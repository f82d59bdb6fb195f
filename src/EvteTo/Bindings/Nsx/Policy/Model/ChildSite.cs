/*
 * Wraps one Site as a child policy configuration resource and checks, through Validate, that the
 * Site has been set before use.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSite, as Initialize-ChildSite builds it.</summary>
    public class ChildSite : ChildPolicyConfigResource
    {
        public Site Site { get; set; }

        /// <summary>
        /// Builds a new list on each call, so callers may keep or change it. The list is empty when
        /// Site is set and holds one message when Site is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Site == null)
            {
                results.Add(new ValidationResult("Property 'Site' is required for ChildSite."));
            }
            return results;
        }
    }
}
