/*
 * Holds one ComputeClusterIdfwConfiguration inside a child policy resource, and its validation
 * flags the wrapper only when that configuration is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildComputeClusterIdfwConfiguration, as Initialize-ChildComputeClusterIdfwConfiguration builds it.</summary>
    public class ChildComputeClusterIdfwConfiguration : ChildPolicyConfigResource
    {
        public ComputeClusterIdfwConfiguration ComputeClusterIdfwConfiguration { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ComputeClusterIdfwConfiguration == null)
            {
                results.Add(new ValidationResult("Property 'ComputeClusterIdfwConfiguration' is required for ChildComputeClusterIdfwConfiguration."));
            }
            // The list is empty when ComputeClusterIdfwConfiguration is set, and has a single
            // required-property result when it is null; the fields inside the configuration are
            // not examined.
            return results;
        }
    }
}
