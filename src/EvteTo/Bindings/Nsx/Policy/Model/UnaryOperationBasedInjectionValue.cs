/*
 * Extends InjectionValue with an InitialValue pointer and a UnaryOperation, and overrides Validate
 * to require InitialValue and the inherited ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>UnaryOperationBasedInjectionValue, as Initialize-UnaryOperationBasedInjectionValue builds it.</summary>
    public class UnaryOperationBasedInjectionValue : InjectionValue
    {
        public ResourceFieldPointer InitialValue { get; set; }

        public UnaryOperation Operation { get; set; }

        /// <summary>
        /// Operation is not checked, so it may be null, and when it is set its Operator and Operand
        /// are not validated from here; base.Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (InitialValue == null)
            {
                results.Add(new ValidationResult("Property 'InitialValue' is required for UnaryOperationBasedInjectionValue."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for UnaryOperationBasedInjectionValue."));
            }
            return results;
        }
    }
}
