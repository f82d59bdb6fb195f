/*
 * Holds one DhcpStaticBindingConfig inside a child policy resource, and its validation flags the
 * wrapper only when that binding is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDhcpStaticBindingConfig, as Initialize-ChildDhcpStaticBindingConfig builds it.</summary>
    public class ChildDhcpStaticBindingConfig : ChildPolicyConfigResource
    {
        public DhcpStaticBindingConfig DhcpStaticBindingConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DhcpStaticBindingConfig == null)
            {
                results.Add(new ValidationResult("Property 'DhcpStaticBindingConfig' is required for ChildDhcpStaticBindingConfig."));
            }
            // The list stays empty when DhcpStaticBindingConfig is set, and holds one
            // required-property result when it is null, so the count never exceeds one.
            return results;
        }
    }
}
