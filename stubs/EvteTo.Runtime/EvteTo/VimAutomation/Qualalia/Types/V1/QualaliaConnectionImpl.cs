// Stand-in for the runtime library's cloud connection: one that holds the access token it was made with.
using System.Security;

namespace EvteTo.VimAutomation.Qualalia.Types.V1
{
    public class QualaliaConnectionImpl : AccessToken
    {
        private readonly SecureString _accessToken = new SecureString();

        public QualaliaConnectionImpl(string accessToken)
        {
            foreach (var c in accessToken)
            {
                _accessToken.AppendChar(c);
            }
            _accessToken.MakeReadOnly();
        }

        public SecureString GetAccessToken()
        {
            return _accessToken.Copy();
        }
    }
}
