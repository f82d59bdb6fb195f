/*
 * Describes a JWT key given as inline public key content. Validate adds one message for a null
 * Type and another for a null PublicKeyContent, but an empty string passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBJwtPublicKey, as Initialize-LBJwtPublicKey builds it.</summary>
    public class LBJwtPublicKey : LBJwtKey
    {
        public string PublicKeyContent { get; set; }

        /// <summary>
        /// Does not call the base Validate, so a missing Type is reported only once, under this
        /// class's name.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBJwtPublicKey."));
            }
            if (PublicKeyContent == null)
            {
                results.Add(new ValidationResult("Property 'PublicKeyContent' is required for LBJwtPublicKey."));
            }
            return results;
        }
    }
}
