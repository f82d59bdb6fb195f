/*
 * Extends Expression with a list of IdentityGroupInfo entries, and overrides Validate with a
 * single presence check on that list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentityGroupExpression, as Initialize-IdentityGroupExpression builds it.</summary>
    public class IdentityGroupExpression : Expression
    {
        public List<IdentityGroupInfo> IdentityGroups { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null list yields one error. An empty list passes, and the listed entries are not
            // checked by this method.
            if (IdentityGroups == null)
            {
                results.Add(new ValidationResult("Property 'IdentityGroups' is required for IdentityGroupExpression."));
            }
            return results;
        }
    }
}
