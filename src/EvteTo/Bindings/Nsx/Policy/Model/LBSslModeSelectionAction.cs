/*
 * Rule action that selects an SSL mode; both the inherited Type and SslMode must be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBSslModeSelectionAction, as Initialize-LBSslModeSelectionAction builds it.</summary>
    public class LBSslModeSelectionAction : LBRuleAction
    {
        public enum SslModeEnum
        {
        }

        public LBSslModeSelectionAction.SslModeEnum? SslMode { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBSslModeSelectionAction."));
            }
            // SslMode is a nullable enum, so null is the only case that fails here; with both
            // fields unset the list holds the Type message first, then the SslMode one.
            if (SslMode == null)
            {
                results.Add(new ValidationResult("Property 'SslMode' is required for LBSslModeSelectionAction."));
            }
            return results;
        }
    }
}
