/*
 * Describes a rule condition on the IP header, which carries a source address and a group path.
 * Validate checks only Type, so both of those fields may be null at the same time.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBIpHeaderCondition, as Initialize-LBIpHeaderCondition builds it.</summary>
    public class LBIpHeaderCondition : LBRuleCondition
    {
        public string SourceAddress { get; set; }

        public string GroupPath { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBIpHeaderCondition."));
            }
            return results;
        }
    }
}
