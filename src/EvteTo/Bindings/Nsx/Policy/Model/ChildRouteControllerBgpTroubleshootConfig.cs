/*
 * Wraps a BgpTroubleshootConfig under the property ChildBgpTroubleshootConfig and requires it to
 * be assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRouteControllerBgpTroubleshootConfig, as Initialize-ChildRouteControllerBgpTroubleshootConfig builds it.</summary>
    public class ChildRouteControllerBgpTroubleshootConfig : ChildPolicyConfigResource
    {
        /// <summary>
        /// The property name differs from its type name, and the validation message uses the
        /// property name.
        /// </summary>
        public BgpTroubleshootConfig ChildBgpTroubleshootConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null value adds one error, and any assigned instance passes.
            if (ChildBgpTroubleshootConfig == null)
            {
                results.Add(new ValidationResult("Property 'ChildBgpTroubleshootConfig' is required for ChildRouteControllerBgpTroubleshootConfig."));
            }
            return results;
        }
    }
}
