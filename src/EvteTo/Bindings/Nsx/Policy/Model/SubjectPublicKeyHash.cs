/*
 * Carries a subject string and a list of SHA-256 hash strings with no checks. Validate returns a
 * new empty list, so null or empty values both pass.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubjectPublicKeyHash, as Initialize-SubjectPublicKeyHash builds it.</summary>
    public class SubjectPublicKeyHash
    {
        public List<string> PublicKeySha256Hashes { get; set; }

        public string Subject { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
