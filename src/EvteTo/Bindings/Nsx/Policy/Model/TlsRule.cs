/*
 * A BaseRule subtype that adds a TlsProfile reference string. Validate requires only that this
 * string is non-null. It does not call the BaseRule checks, so inherited properties are not
 * validated here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TlsRule, as Initialize-TlsRule builds it.</summary>
    public class TlsRule : BaseRule
    {
        public string TlsProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TlsProfile == null)
            {
                results.Add(new ValidationResult("Property 'TlsProfile' is required for TlsRule."));
            }
            return results;
        }
    }
}
