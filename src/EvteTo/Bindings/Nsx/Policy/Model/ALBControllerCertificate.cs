/*
 * Holds a certificate's name with optional CSR and certificate text. Validate reports only a
 * missing Name.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerCertificate, as Initialize-ALBControllerCertificate builds it.</summary>
    public class ALBControllerCertificate
    {
        public string Csr { get; set; }

        public string Cert { get; set; }

        public string Name { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Csr and Cert are never checked, so an object with just Name set validates to an
            // empty list.
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for ALBControllerCertificate."));
            }
            return results;
        }
    }
}
