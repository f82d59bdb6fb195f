/*
 * Wraps one L2VPNSession with the inherited child-resource fields, requiring only that the session
 * be supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildL2VPNSession, as Initialize-ChildL2VPNSession builds it.</summary>
    public class ChildL2VPNSession : ChildPolicyConfigResource
    {
        public L2VPNSession L2VPNSession { get; set; }

        /// <summary>
        /// The inherited fields are not checked; a null session adds the single result, and
        /// anything else returns an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L2VPNSession == null)
            {
                results.Add(new ValidationResult("Property 'L2VPNSession' is required for ChildL2VPNSession."));
            }
            return results;
        }
    }
}
