/*
 * Carries one StaticARPConfig as a child policy configuration resource, with Validate confirming
 * the config has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildStaticARPConfig, as Initialize-ChildStaticARPConfig builds it.</summary>
    public class ChildStaticARPConfig : ChildPolicyConfigResource
    {
        public StaticARPConfig StaticARPConfig { get; set; }

        /// <summary>
        /// Returns a new list each call: empty when StaticARPConfig is non-null, or a single
        /// required-property message when it is null. The config's own fields go unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (StaticARPConfig == null)
            {
                results.Add(new ValidationResult("Property 'StaticARPConfig' is required for ChildStaticARPConfig."));
            }
            return results;
        }
    }
}
