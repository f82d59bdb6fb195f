/*
 * Defines the shared contract for producing a VIClient and a token, plus a dispatcher that picks
 * one of three concrete builders from whichever credentials are supplied. Each concrete
 * constructor passes a server string to the base constructor, which converts it once into
 * _serviceUrl for GetServiceUri.
 */
using System;
using System.Security;
using EvteTo.Sdk.OpenApi.Cmdlets;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.ClientBuilders
{
    /// <summary>
    /// Base for the ways of creating an NSX client for a QUALALIA SDDC; the static factories select the
    /// concrete builder.
    /// </summary>
    public abstract class QualaliaClientBuilder
    {
        internal const string defaultQualaliaServer = "https://qualalia.evteto.com/";
        
        protected readonly Uri _serviceUrl;

        // Gets the access token for the authenticated user.
        public abstract SecureString GetAccessToken();

        // Creates the EvteTo.VimAutomation.Sdk.Interop.V1.VIClient instance
        public abstract VIClient BuildViClient(System.Net.Http.HttpMessageInvoker invoker);

        protected QualaliaClientBuilder(string service)
        {
            _serviceUrl = ToServiceUri(service);
        }

        public static QualaliaClientBuilder GetFromQualaliaConnection(object qualaliaConnection, object qualaliaSddc)
        {
            return QualaliaConnectionBased.GetNew(qualaliaConnection, qualaliaSddc);
        }

        public static QualaliaClientBuilder GetFromAccessToken(SecureString accessToken, string server, string orgId, string sddcId)
        {
            return AccessTokenBased.GetNew(accessToken, server, orgId, sddcId);
        }

        public static QualaliaClientBuilder GetFromApiKey(SecureString accessToken, string server, string orgId, string sddcId)
        {
            return ApiKeyBased.GetNew(accessToken, server, orgId, sddcId);
        }

        /// <summary>
        /// Precedence is connection object, then access token, then API key. A non-null connection
        /// wins even if tokens are also given, and the SDDC object is checked only later, by
        /// QualaliaConnectionBased.
        /// </summary>
        public static QualaliaClientBuilder GetNew(
            object qualaliaConnection,
            object qualaliaSddc,
            SecureString accessToken,
            SecureString apiKey,
            string server,
            string orgId,
            string sddcId)
        {
            if (qualaliaConnection != null)
            {
                return GetFromQualaliaConnection(qualaliaConnection, qualaliaSddc);
            }
            else if (accessToken != null)
            {
                return GetFromAccessToken(accessToken, server, orgId, sddcId);
            }
            else if (apiKey != null)
            {
                return GetFromApiKey(apiKey, server, orgId, sddcId);
            }

            // Reached only when the connection, access token and API key are all null.
            throw new ArgumentException("Unknown connection creation case.");
        }

        public virtual Uri GetServiceUri()
        {
            return _serviceUrl;
        }

        protected Uri ToServiceUri(string service)
        {
            return new Uri(string.IsNullOrEmpty(service)
                ? defaultQualaliaServer
                : service.StartsWith("http", StringComparison.InvariantCultureIgnoreCase)
                    ? service
                    : "https://" + service);
        }
    }
}
