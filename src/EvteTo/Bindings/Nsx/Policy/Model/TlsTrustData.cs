/*
 * Carries PEM-encoded material with an optional private key, passphrase, key algorithm name,
 * purpose and descriptive fields, and derives from no model base. Validate requires only
 * PemEncoded. The key, passphrase and algorithm are not checked against one another, so for
 * example a passphrase without a private key passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TlsTrustData, as Initialize-TlsTrustData builds it.</summary>
    public class TlsTrustData
    {
        public enum PurposeEnum
        {
        }

        public string Description { get; set; }

        public string PrivateKey { get; set; }

        public SelfResourceLink Self { get; set; }

        public string PemEncoded { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string KeyAlgo { get; set; }

        public string Passphrase { get; set; }

        public string ResourceType { get; set; }

        public TlsTrustData.PurposeEnum? Purpose { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty string is not null, so it passes. The PEM content is not parsed here.
            if (PemEncoded == null)
            {
                results.Add(new ValidationResult("Property 'PemEncoded' is required for TlsTrustData."));
            }
            return results;
        }
    }
}
