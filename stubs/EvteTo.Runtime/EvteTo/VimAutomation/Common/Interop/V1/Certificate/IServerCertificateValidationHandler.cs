// Stand-in for the runtime library's IServerCertificateValidationHandler: decides whether a server's certificate is accepted.
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Common.Interop.V1.Certificate
{
    public interface IServerCertificateValidationHandler
    {
        bool Validate(HttpRequestMessage request, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors);
    }
}
