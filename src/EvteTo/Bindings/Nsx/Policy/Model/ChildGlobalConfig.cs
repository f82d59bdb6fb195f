/*
 * Wraps a single GlobalConfig as a child policy config resource, and its only validation rule is
 * that this payload is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGlobalConfig, as Initialize-ChildGlobalConfig builds it.</summary>
    public class ChildGlobalConfig : ChildPolicyConfigResource
    {
        public GlobalConfig GlobalConfig { get; set; }

        /// <summary>
        /// Returns a new list on each call and does not call base.Validate. The list is empty when
        /// GlobalConfig is set and holds one error when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GlobalConfig == null)
            {
                results.Add(new ValidationResult("Property 'GlobalConfig' is required for ChildGlobalConfig."));
            }
            return results;
        }
    }
}
