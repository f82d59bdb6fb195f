/*
 * Wraps one ConstraintGlobalConfig in a child policy resource under the property name
 * GlobalConfig, and its validation checks only that this value is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildConstraintGlobalConfig, as Initialize-ChildConstraintGlobalConfig builds it.</summary>
    public class ChildConstraintGlobalConfig : ChildPolicyConfigResource
    {
        public ConstraintGlobalConfig GlobalConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GlobalConfig == null)
            {
                results.Add(new ValidationResult("Property 'GlobalConfig' is required for ChildConstraintGlobalConfig."));
            }
            // The message names GlobalConfig, the property, not its type; the list is empty when
            // it is set and holds one result when it is null.
            return results;
        }
    }
}
