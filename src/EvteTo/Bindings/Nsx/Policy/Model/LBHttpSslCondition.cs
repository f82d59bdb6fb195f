/*
 * Describes a rule condition built from TLS connection properties: client certificate subject and
 * issuer conditions, the client's supported ciphers, session reuse, and the protocol and cipher in
 * use. Validate checks only Type, so every other property may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpSslCondition, as Initialize-LBHttpSslCondition builds it.</summary>
    public class LBHttpSslCondition : LBRuleCondition
    {
        public enum ClientSupportedSslCiphersEnum
        {
        }

        public enum SessionReusedEnum
        {
        }

        public enum UsedProtocolEnum
        {
        }

        public enum UsedSslCipherEnum
        {
        }

        public LBClientCertificateSubjectDnCondition ClientCertificateSubjectDn { get; set; }

        /// <summary>
        /// Holds any number of cipher values. Both null and an empty list pass Validate.
        /// </summary>
        public List<LBHttpSslCondition.ClientSupportedSslCiphersEnum> ClientSupportedSslCiphers { get; set; }

        public LBHttpSslCondition.SessionReusedEnum? SessionReused { get; set; }

        public LBHttpSslCondition.UsedProtocolEnum? UsedProtocol { get; set; }

        public LBHttpSslCondition.UsedSslCipherEnum? UsedSslCipher { get; set; }

        public LBClientCertificateIssuerDnCondition ClientCertificateIssuerDn { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpSslCondition."));
            }
            return results;
        }
    }
}
