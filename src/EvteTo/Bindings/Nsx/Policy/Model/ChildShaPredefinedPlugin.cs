/*
 * Wraps a ShaPredefinedPlugin under a property named ShaPluginProfile and requires that property
 * to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildShaPredefinedPlugin, as Initialize-ChildShaPredefinedPlugin builds it.</summary>
    public class ChildShaPredefinedPlugin : ChildPolicyConfigResource
    {
        /// <summary>
        /// Holds a ShaPredefinedPlugin despite the ShaPluginProfile name, and the validation
        /// message refers to ShaPluginProfile.
        /// </summary>
        public ShaPredefinedPlugin ShaPluginProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null adds one error, and any assigned plugin passes.
            if (ShaPluginProfile == null)
            {
                results.Add(new ValidationResult("Property 'ShaPluginProfile' is required for ChildShaPredefinedPlugin."));
            }
            return results;
        }
    }
}
