/*
 * Holds one IdsClusterConfig as a child policy config resource and validates only that the payload
 * is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsClusterConfig, as Initialize-ChildIdsClusterConfig builds it.</summary>
    public class ChildIdsClusterConfig : ChildPolicyConfigResource
    {
        public IdsClusterConfig IdsClusterConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The null check is the whole rule. The contents of IdsClusterConfig are not
            // inspected, so any non-null instance yields an empty list.
            if (IdsClusterConfig == null)
            {
                results.Add(new ValidationResult("Property 'IdsClusterConfig' is required for ChildIdsClusterConfig."));
            }
            return results;
        }
    }
}
