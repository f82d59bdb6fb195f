// Stand-in for the runtime library's OpenApiConnectionInternal: one client's HTTP invoker, configuration and session state.
using System;
using System.Net.Http;

namespace EvteTo.Binding.OpenApi.Client
{
    public class OpenApiConnectionInternal
    {
        public OpenApiConnectionInternal(HttpMessageInvoker httpMessageInvoker, Uri serviceUri, string user, Configuration configuration, ExceptionFactory exceptionFactory, string apiName, string serverType)
        {
            HttpMessageInvoker = httpMessageInvoker;
            ServiceUri = serviceUri;
            User = user;
            Configuration = configuration;
            ExceptionFactory = exceptionFactory;
        }

        public HttpMessageInvoker HttpMessageInvoker { get; }

        public Uri ServiceUri { get; }

        public string User { get; }

        public Configuration Configuration { get; }

        public ExceptionFactory ExceptionFactory { get; }

        public bool IsConnected { get; private set; }

        public string Version { get; private set; }

        public string SessionSecret { get; private set; }

        public void SetIsConnected(bool isConnected)
        {
            IsConnected = isConnected;
        }

        public void SetVersion(string version)
        {
            Version = version;
        }

        public void SetSessionSecret(string sessionSecret)
        {
            SessionSecret = sessionSecret;
        }

        // Every later request of this connection carries the token as a bearer token.
        public void UpdateAccessToken(string accessToken)
        {
            Configuration.DefaultHeaders["Authorization"] = "Bearer " + accessToken;
        }
    }
}
