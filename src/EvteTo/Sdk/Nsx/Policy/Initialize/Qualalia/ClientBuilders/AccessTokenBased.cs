/*
 * Holds a caller-supplied access token with an organization and SDDC id, and hands all three to
 * AccessTokenNsxQualaliaViClient.GetNew when a client is built. The server string goes only to the
 * base class, which turns it into the service URI.
 */
using System.Net.Http;
using System.Security;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.Clients;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using Task = System.Threading.Tasks.Task;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.ClientBuilders
{
    public class AccessTokenBased : QualaliaClientBuilder
    {
        private string _orgId;
        private string _sddcId;
        private SecureString _accessToken;

        private AccessTokenBased(string server, SecureString token, string orgId, string sddcId)
            : base(server)
        {
            _accessToken = token;
            _orgId = orgId;
            _sddcId = sddcId;
        }

        public override SecureString GetAccessToken()
        {
            return _accessToken;
        }

        public override VIClient BuildViClient(HttpMessageInvoker invoker)
        {
            return AccessTokenNsxQualaliaViClient.GetNew(invoker, _accessToken, _orgId, _sddcId);
        }

        /// <summary>
        /// The constructor is private, so this factory is the only way to create one.
        /// QualaliaClientBuilder.GetFromAccessToken reaches it. The token comes first here but
        /// second in the constructor.
        /// </summary>
        public static QualaliaClientBuilder GetNew(SecureString accessToken, string server, string orgId, string sddcId)
        {
            return new AccessTokenBased(server, accessToken, orgId, sddcId);
        }
    }
}
