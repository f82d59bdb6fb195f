// Stand-in for the runtime library's OAuth2BearerToken: an access token and when it stops working.
using System;

namespace EvteTo.VimAutomation.Common.Types.V1.Authentication
{
    public class OAuth2BearerToken
    {
        public OAuth2BearerToken(string accessToken, DateTime? expiresAt)
        {
            AccessToken = accessToken;
            ExpiresAt = expiresAt;
        }

        public string AccessToken { get; }

        public DateTime? ExpiresAt { get; }
    }
}
