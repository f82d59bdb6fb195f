/*
 * Extends IdsProfileCriteria with a nullable Operator, and overrides Validate to require both
 * Operator and the inherited ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsProfileConjunctionOperator, as Initialize-IdsProfileConjunctionOperator builds it.</summary>
    public class IdsProfileConjunctionOperator : IdsProfileCriteria
    {
        public enum OperatorEnum
        {
        }

        public IdsProfileConjunctionOperator.OperatorEnum? Operator { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Each check runs whatever the previous one found, so with both unset the list holds
            // two errors, Operator first. The ResourceType message names this class rather than
            // the base class.
            if (Operator == null)
            {
                results.Add(new ValidationResult("Property 'Operator' is required for IdsProfileConjunctionOperator."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IdsProfileConjunctionOperator."));
            }
            return results;
        }
    }
}
