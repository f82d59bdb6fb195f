/*
 * Gathers the subject fields, alternative names, algorithm and key size for a certificate signing
 * request. Validate requires only CommonName.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerCertificateCsr, as Initialize-ALBControllerCertificateCsr builds it.</summary>
    public class ALBControllerCertificateCsr
    {
        public string Organization { get; set; }

        public string Email { get; set; }

        public string Locality { get; set; }

        public string OrganizationUnit { get; set; }

        public string StateName { get; set; }

        /// <summary>
        /// Validate never inspects this list, so null and empty are both accepted.
        /// </summary>
        public List<string> SubjectAltNames { get; set; }

        public string Country { get; set; }

        public string Algorithm { get; set; }

        /// <summary>
        /// KeySize is a string, not a number, so no range is enforced here.
        /// </summary>
        public string KeySize { get; set; }

        public string CommonName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null CommonName fails; an empty string yields an empty result list.
            if (CommonName == null)
            {
                results.Add(new ValidationResult("Property 'CommonName' is required for ALBControllerCertificateCsr."));
            }
            return results;
        }
    }
}
