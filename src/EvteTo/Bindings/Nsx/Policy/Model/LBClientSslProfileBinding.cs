/*
 * Binds an SSL profile to certificates: a default certificate path, extra SNI certificate paths,
 * and client-authentication CA and CRL paths with a chain depth.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBClientSslProfileBinding, as Initialize-LBClientSslProfileBinding builds it.</summary>
    public class LBClientSslProfileBinding
    {
        public enum ClientAuthEnum
        {
        }

        public List<string> ClientAuthCrlPaths { get; set; }

        public string SslProfilePath { get; set; }

        /// <summary>
        /// Nullable long with no range check.
        /// </summary>
        public long? CertificateChainDepth { get; set; }

        public List<string> ClientAuthCaPaths { get; set; }

        public List<string> SniCertificatePaths { get; set; }

        public LBClientSslProfileBinding.ClientAuthEnum? ClientAuth { get; set; }

        public string DefaultCertificatePath { get; set; }

        /// <summary>
        /// Only DefaultCertificatePath is required. SslProfilePath and every path list may be null,
        /// and no path is resolved or checked for format.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DefaultCertificatePath == null)
            {
                results.Add(new ValidationResult("Property 'DefaultCertificatePath' is required for LBClientSslProfileBinding."));
            }
            return results;
        }
    }
}
