/*
 * Rule condition that matches on the SSL SNI value, with a match type and a case-sensitivity flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBSslSniCondition, as Initialize-LBSslSniCondition builds it.</summary>
    public class LBSslSniCondition : LBRuleCondition
    {
        public enum MatchTypeEnum
        {
        }

        public LBSslSniCondition.MatchTypeEnum? MatchType { get; set; }

        public bool? CaseSensitive { get; set; }

        public string Sni { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Requires the inherited Type and Sni; MatchType and CaseSensitive may stay null. A
            // missing Sni on its own gives one message, and an empty string is not flagged.
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBSslSniCondition."));
            }
            if (Sni == null)
            {
                results.Add(new ValidationResult("Property 'Sni' is required for LBSslSniCondition."));
            }
            return results;
        }
    }
}
