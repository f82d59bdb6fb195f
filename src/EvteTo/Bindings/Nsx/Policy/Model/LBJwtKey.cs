/*
 * Base for the JWT key models; its TypeEnum lists the three key classes by name. Validate requires
 * Type, and subclasses override it with their own checks.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBJwtKey, as Initialize-LBJwtKey builds it.</summary>
    public class LBJwtKey
    {
        public enum TypeEnum
        {
            LBJwtCertificateKey,
            LBJwtPublicKey,
            LBJwtSymmetricKey
        }

        /// <summary>
        /// Nullable so that an unset kind is reported, instead of defaulting to
        /// LBJwtCertificateKey, the enum's first member.
        /// </summary>
        public LBJwtKey.TypeEnum? Type { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBJwtKey."));
            }
            return results;
        }
    }
}
