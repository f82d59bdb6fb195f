/*
 * Holds one OspfAreaConfig inside the shared child-resource envelope, and Validate requires that
 * config.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildOspfAreaConfig, as Initialize-ChildOspfAreaConfig builds it.</summary>
    public class ChildOspfAreaConfig : ChildPolicyConfigResource
    {
        public OspfAreaConfig OspfAreaConfig { get; set; }

        /// <summary>
        /// Only the null test runs: a missing config adds one result, and a set config leaves the
        /// list empty whatever its contents.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (OspfAreaConfig == null)
            {
                results.Add(new ValidationResult("Property 'OspfAreaConfig' is required for ChildOspfAreaConfig."));
            }
            return results;
        }
    }
}
