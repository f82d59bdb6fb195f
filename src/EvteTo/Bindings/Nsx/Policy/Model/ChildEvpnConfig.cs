/*
 * Wraps one EvpnConfig as a child policy resource, and its validation checks only that the config
 * has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildEvpnConfig, as Initialize-ChildEvpnConfig builds it.</summary>
    public class ChildEvpnConfig : ChildPolicyConfigResource
    {
        public EvpnConfig EvpnConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EvpnConfig == null)
            {
                results.Add(new ValidationResult("Property 'EvpnConfig' is required for ChildEvpnConfig."));
            }
            // This returns an empty list for a set EvpnConfig, and one required-property result
            // when it is null; nothing inside it is inspected.
            return results;
        }
    }
}
