/*
 * Describes a rule action for JWT authentication with a realm, a key, a list of tokens and a flag
 * for passing the token to the pool. Validate requires only Type, and the nested Key is not
 * validated here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBJwtAuthAction, as Initialize-LBJwtAuthAction builds it.</summary>
    public class LBJwtAuthAction : LBRuleAction
    {
        public bool? PassJwtToPool { get; set; }

        public string Realm { get; set; }

        public LBJwtKey Key { get; set; }

        public List<string> Tokens { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBJwtAuthAction."));
            }
            return results;
        }
    }
}
