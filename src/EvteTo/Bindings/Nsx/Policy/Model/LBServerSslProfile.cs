/*
 * Server-side SSL profile type; its Validate override returns an empty list and skips the base
 * Validate, so it reports nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBServerSslProfile, as Initialize-LBServerSslProfile builds it.</summary>
    public class LBServerSslProfile : LBClientSslProfile
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
