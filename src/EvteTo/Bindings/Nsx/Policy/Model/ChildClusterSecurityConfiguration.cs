/*
 * Holds one ClusterSecurityConfiguration inside a child policy resource, and its validation flags
 * the wrapper only when that configuration is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildClusterSecurityConfiguration, as Initialize-ChildClusterSecurityConfiguration builds it.</summary>
    public class ChildClusterSecurityConfiguration : ChildPolicyConfigResource
    {
        public ClusterSecurityConfiguration ClusterSecurityConfiguration { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ClusterSecurityConfiguration == null)
            {
                results.Add(new ValidationResult("Property 'ClusterSecurityConfiguration' is required for ChildClusterSecurityConfiguration."));
            }
            // The list stays empty when ClusterSecurityConfiguration is set, and holds one
            // required-property result otherwise; the configuration's own fields are not validated
            // here.
            return results;
        }
    }
}
