/*
 * Wraps one IPReputationSiteMapping as a child policy config resource and checks on validation
 * that this required payload was set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPReputationSiteMapping, as Initialize-ChildIPReputationSiteMapping builds it.</summary>
    public class ChildIPReputationSiteMapping : ChildPolicyConfigResource
    {
        public IPReputationSiteMapping IPReputationSiteMapping { get; set; }

        /// <summary>
        /// Returns a fresh list per call and does not call base.Validate. IPReputationSiteMapping
        /// set gives an empty list, and null gives one error.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IPReputationSiteMapping == null)
            {
                results.Add(new ValidationResult("Property 'IPReputationSiteMapping' is required for ChildIPReputationSiteMapping."));
            }
            return results;
        }
    }
}
