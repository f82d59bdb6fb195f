/*
 * Builds the NSX client from a QUALALIA connection object. The constructor takes the first token
 * via GetAccessToken for the base class. Afterwards each Configuration read goes through
 * ResetAccessToken, which calls GetAccessToken again and passes the plain-text result to
 * UpdateAccessToken.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security;
using EvteTo.Binding.OpenApi.Client;
using EvteTo.Sdk.OpenApi.Cmdlets;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.Clients
{
    /// <summary>
    /// Client that takes its token from an existing QUALALIA connection object and fetches it again
    /// before every configuration read.
    /// </summary>
    public class QualaliaConnectionNsxQualaliaViClient : NsxQualaliaViClient
    {
        /// <summary>
        /// Cached once per process from the first connection's interface. Because the MethodInfo
        /// belongs to the interface, it can be invoked on any later object that implements that
        /// interface.
        /// </summary>
        private static MethodInfo accessTokenRetrievalMethod;
        private object qualaliaConnection;

        /// <summary>
        /// The first token comes from a static call in the base initializer, which runs before
        /// this.qualaliaConnection is assigned.
        /// </summary>
        internal QualaliaConnectionNsxQualaliaViClient(HttpMessageInvoker invoker, Uri server, object qualaliaConnection)
            : base(invoker, server, GetAccessToken(qualaliaConnection))
        {
            this.qualaliaConnection = qualaliaConnection;
        }

        public override IReadableConfiguration Configuration
        {
            get
            {
                // The token is fetched on each access so requests use whatever token the QUALALIA
                // connection currently holds.
                ResetAccessToken(InternalConnection, qualaliaConnection);

                return base.Configuration;
            }
        }

        private static void ResetAccessToken(OpenApiConnectionInternal conn, object qualaliaConnection)
        {
            var newToken = GetAccessToken(qualaliaConnection);
            conn.UpdateAccessToken(CommonUtil.ConvertSecureStringToString(newToken));
        }

        internal static SecureString GetAccessToken(object qualaliaConnection)
        {
            if (null == accessTokenRetrievalMethod)
            {
                accessTokenRetrievalMethod = qualaliaConnection.GetType().GetInterfaces()
                    .First(i => i.FullName.Equals("EvteTo.VimAutomation.Qualalia.Types.V1.AccessToken"))
                    .GetMethod("GetAccessToken", BindingFlags.Public | BindingFlags.Instance);
            }

            // Returns null if the method's result is not a SecureString.
            return accessTokenRetrievalMethod.Invoke(qualaliaConnection, null) as SecureString;
        }
    }
}
