/*
 * Extends TlsCsr with a DaysValid count. Its Validate repeats the Subject check under this class's
 * name instead of calling the base method. DaysValid itself is not checked, so null or any long
 * value passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TlsCsrWithDaysValid, as Initialize-TlsCsrWithDaysValid builds it.</summary>
    public class TlsCsrWithDaysValid : TlsCsr
    {
        public long? DaysValid { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Subject == null)
            {
                results.Add(new ValidationResult("Property 'Subject' is required for TlsCsrWithDaysValid."));
            }
            return results;
        }
    }
}
