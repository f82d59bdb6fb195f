// Stand-in for the runtime library's certificate validation: a valid certificate only, unless invalid ones are to be ignored.
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Common.Interop.V1.Certificate
{
    internal class ServerCertificateValidationHandler : IServerCertificateValidationHandler
    {
        private readonly bool _ignoreInvalidCertificate;

        public ServerCertificateValidationHandler(bool ignoreInvalidCertificate)
        {
            _ignoreInvalidCertificate = ignoreInvalidCertificate;
        }

        public bool Validate(HttpRequestMessage request, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return _ignoreInvalidCertificate || sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
