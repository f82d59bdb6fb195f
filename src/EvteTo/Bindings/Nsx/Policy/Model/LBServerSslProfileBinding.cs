/*
 * Holds the settings for binding a server SSL profile by path: CA and CRL path lists, a client
 * certificate path, a chain depth and a server-auth mode. Validate checks none of them.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBServerSslProfileBinding, as Initialize-LBServerSslProfileBinding builds it.</summary>
    public class LBServerSslProfileBinding
    {
        public enum ServerAuthEnum
        {
        }

        public List<string> ServerAuthCrlPaths { get; set; }

        public string ClientCertificatePath { get; set; }

        public string SslProfilePath { get; set; }

        public long? CertificateChainDepth { get; set; }

        public List<string> ServerAuthCaPaths { get; set; }

        public LBServerSslProfileBinding.ServerAuthEnum? ServerAuth { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Builds a fresh empty list on each call, so an unset ServerAuth or a null path list
            // still yields no messages.
            return new List<IValidationResult>();
        }
    }
}
