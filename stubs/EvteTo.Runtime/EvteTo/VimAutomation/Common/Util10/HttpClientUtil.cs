// Stand-in for the runtime library's HttpClientUtil: HTTP clients whose server certificates go through a validation handler.
using System.Net;
using System.Net.Http;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;

namespace EvteTo.VimAutomation.Common.Util10
{
    public static class HttpClientUtil
    {
        public static HttpClient CreateHttpClient(IServerCertificateValidationHandler certificateValidator)
        {
            var handler = CreateHandler(certificateValidator);
            handler.UseCookies = false;
            return new HttpClient(handler, true);
        }

        public static HttpClient CreateHttpClientWithCookieContainer(IServerCertificateValidationHandler certificateValidator, CookieContainer cookieContainer)
        {
            var handler = CreateHandler(certificateValidator);
            handler.UseCookies = true;
            handler.CookieContainer = cookieContainer;
            return new HttpClient(handler, true);
        }

        private static HttpClientHandler CreateHandler(IServerCertificateValidationHandler certificateValidator)
        {
            return new HttpClientHandler
            {
                ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) => certificateValidator.Validate(request, certificate, chain, errors)
            };
        }
    }
}
