/*
 * Wraps a ShaDynamicPlugin under a property named ShaPluginProfile and requires that property to
 * be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildShaDynamicPlugin, as Initialize-ChildShaDynamicPlugin builds it.</summary>
    public class ChildShaDynamicPlugin : ChildPolicyConfigResource
    {
        /// <summary>
        /// The property name does not match its ShaDynamicPlugin type, and the validation message
        /// uses the property name.
        /// </summary>
        public ShaDynamicPlugin ShaPluginProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ShaPluginProfile == null)
            {
                results.Add(new ValidationResult("Property 'ShaPluginProfile' is required for ChildShaDynamicPlugin."));
            }
            return results;
        }
    }
}
