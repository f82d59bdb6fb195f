/*
 * Wraps a PolicySIStatusConfiguration as a child policy config resource; the class name and the
 * property name differ.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSIStatusConfiguration, as Initialize-ChildSIStatusConfiguration builds it.</summary>
    public class ChildSIStatusConfiguration : ChildPolicyConfigResource
    {
        public PolicySIStatusConfiguration PolicySIStatusConfiguration { get; set; }

        /// <summary>
        /// Validate requires PolicySIStatusConfiguration to be non-null, returning one message when
        /// it is missing and an empty list otherwise.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicySIStatusConfiguration == null)
            {
                results.Add(new ValidationResult("Property 'PolicySIStatusConfiguration' is required for ChildSIStatusConfiguration."));
            }
            return results;
        }
    }
}
