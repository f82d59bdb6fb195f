/*
 * Wraps one OpsGlobalConfig, held in the GlobalConfig property, in the child-resource envelope,
 * requiring it through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildOpsGlobalConfig, as Initialize-ChildOpsGlobalConfig builds it.</summary>
    public class ChildOpsGlobalConfig : ChildPolicyConfigResource
    {
        public OpsGlobalConfig GlobalConfig { get; set; }

        /// <summary>
        /// A null GlobalConfig yields one result whose message uses the property name, and any set
        /// value gives an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GlobalConfig == null)
            {
                results.Add(new ValidationResult("Property 'GlobalConfig' is required for ChildOpsGlobalConfig."));
            }
            return results;
        }
    }
}
