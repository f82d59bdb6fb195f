/*
 * Builds the access-token variant of NsxQualaliaViClient. GetNew uses the token to resolve the
 * public API endpoint for the org and SDDC, then the private constructor targets that URL. The
 * token is passed to the base and also stored as the session secret and access token.
 */
using System;
using System.Net.Http;
using System.Security;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.Clients
{
   public class AccessTokenNsxQualaliaViClient : NsxQualaliaViClient
   {
      private AccessTokenNsxQualaliaViClient(
          HttpMessageInvoker httpMessageInvoker,
          Uri server,
          SecureString token)
          : base(httpMessageInvoker, server, token, null, null)
      {
          // Order matters: the session secret is stored first, because the next line reads it back
          // as the access token.
          InternalConnection.SetSessionSecret(CommonUtil.ConvertSecureStringToString(token));
          InternalConnection.UpdateAccessToken(InternalConnection.SessionSecret);
      }

      public static NsxQualaliaViClient GetNew(HttpMessageInvoker httpMessageInvoker , SecureString accessToken, string orgId, string sddcId)
      {
         var nsxQualaliaApiPublicEndpointUrl = GetQualaliaNsxApiPublicEndpointUrl(
            httpMessageInvoker,
            accessToken, 
            orgId,
            sddcId);

         return new AccessTokenNsxQualaliaViClient(
            httpMessageInvoker,
            nsxQualaliaApiPublicEndpointUrl,
            accessToken);
      }
   }
}
