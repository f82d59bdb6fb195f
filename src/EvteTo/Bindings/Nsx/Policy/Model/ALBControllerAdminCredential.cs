/*
 * Carries a single Password string. Validate requires nothing, so it returns a new empty list
 * whatever Password holds.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerAdminCredential, as Initialize-ALBControllerAdminCredential builds it.</summary>
    public class ALBControllerAdminCredential
    {
        public string Password { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
