/*
 * Rule condition on the TCP header that carries a source port stored as a string.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBTcpHeaderCondition, as Initialize-LBTcpHeaderCondition builds it.</summary>
    public class LBTcpHeaderCondition : LBRuleCondition
    {
        public string SourcePort { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBTcpHeaderCondition."));
            }
            // SourcePort is only tested for null, so any non-null text, including an empty string,
            // passes; the port's format and range are not checked.
            if (SourcePort == null)
            {
                results.Add(new ValidationResult("Property 'SourcePort' is required for LBTcpHeaderCondition."));
            }
            return results;
        }
    }
}
