/*
 * Wraps one LocaleServices object in the child-resource envelope inherited from
 * ChildPolicyConfigResource, requiring it via Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLocaleServices, as Initialize-ChildLocaleServices builds it.</summary>
    public class ChildLocaleServices : ChildPolicyConfigResource
    {
        public LocaleServices LocaleServices { get; set; }

        /// <summary>
        /// Replaces the base method; a null LocaleServices yields one result and any set value an
        /// empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LocaleServices == null)
            {
                results.Add(new ValidationResult("Property 'LocaleServices' is required for ChildLocaleServices."));
            }
            return results;
        }
    }
}
