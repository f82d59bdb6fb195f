/*
 * Describes a JWT key of the symmetric kind that adds no properties. Its Validate repeats the base
 * Type check, with this class's name in the message.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBJwtSymmetricKey, as Initialize-LBJwtSymmetricKey builds it.</summary>
    public class LBJwtSymmetricKey : LBJwtKey
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBJwtSymmetricKey."));
            }
            return results;
        }
    }
}
