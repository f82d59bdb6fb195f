// Stand-in for the runtime library's AccessToken: a cloud connection that hands out its access token.
using System.Security;

namespace EvteTo.VimAutomation.Qualalia.Types.V1
{
    public interface AccessToken
    {
        SecureString GetAccessToken();
    }
}
