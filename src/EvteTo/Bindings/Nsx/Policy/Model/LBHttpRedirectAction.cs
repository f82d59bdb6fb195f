/*
 * Rule action that redirects using a status string and a target URL. It requires both of them plus
 * the inherited Type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRedirectAction, as Initialize-LBHttpRedirectAction builds it.</summary>
    public class LBHttpRedirectAction : LBRuleAction
    {
        /// <summary>
        /// Held as a string, not a number; only its presence is checked.
        /// </summary>
        public string RedirectStatus { get; set; }

        public string RedirectUrl { get; set; }

        /// <summary>
        /// Does not call base.Validate. It checks Type, then RedirectStatus, then RedirectUrl, so
        /// an action with only RedirectUrl set yields two results, for Type and RedirectStatus.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRedirectAction."));
            }
            if (RedirectStatus == null)
            {
                results.Add(new ValidationResult("Property 'RedirectStatus' is required for LBHttpRedirectAction."));
            }
            if (RedirectUrl == null)
            {
                results.Add(new ValidationResult("Property 'RedirectUrl' is required for LBHttpRedirectAction."));
            }
            return results;
        }
    }
}
