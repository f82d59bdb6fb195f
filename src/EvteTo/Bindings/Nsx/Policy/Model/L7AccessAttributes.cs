/*
 * Attribute entry for L7 access rules that adds presence checks for three members inherited from
 * PolicyAttributes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L7AccessAttributes, as Initialize-L7AccessAttributes builds it.</summary>
    public class L7AccessAttributes : PolicyAttributes
    {
        /// <summary>
        /// Does not call base.Validate. It builds a new list and adds one message for each null
        /// member, in the order Value, Key, Datatype. A blank object yields three results and a
        /// fully set one yields none; only null is rejected, and the contents are not inspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for L7AccessAttributes."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for L7AccessAttributes."));
            }
            if (Datatype == null)
            {
                results.Add(new ValidationResult("Property 'Datatype' is required for L7AccessAttributes."));
            }
            return results;
        }
    }
}
