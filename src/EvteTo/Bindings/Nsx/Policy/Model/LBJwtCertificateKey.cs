/*
 * Describes a JWT key given as a certificate path, one of the three key kinds listed in
 * LBJwtKey.TypeEnum.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBJwtCertificateKey, as Initialize-LBJwtCertificateKey builds it.</summary>
    public class LBJwtCertificateKey : LBJwtKey
    {
        public string CertificatePath { get; set; }

        /// <summary>
        /// Replaces the base check. It reports a null Type and a null CertificatePath with one
        /// message each, and both messages carry this class's name.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBJwtCertificateKey."));
            }
            if (CertificatePath == null)
            {
                results.Add(new ValidationResult("Property 'CertificatePath' is required for LBJwtCertificateKey."));
            }
            return results;
        }
    }
}
