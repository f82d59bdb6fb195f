/*
 * Wraps one TlsCertificate as a child policy configuration resource, with Validate checking that
 * the certificate object is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTlsCertificate, as Initialize-ChildTlsCertificate builds it.</summary>
    public class ChildTlsCertificate : ChildPolicyConfigResource
    {
        public TlsCertificate TlsCertificate { get; set; }

        /// <summary>
        /// Yields one required-property result when TlsCertificate is null and an empty list
        /// otherwise. The certificate's own fields are not checked here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TlsCertificate == null)
            {
                results.Add(new ValidationResult("Property 'TlsCertificate' is required for ChildTlsCertificate."));
            }
            return results;
        }
    }
}
