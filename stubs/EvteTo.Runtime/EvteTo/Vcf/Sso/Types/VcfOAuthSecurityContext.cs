// Stand-in for the runtime library's VcfOAuthSecurityContext: an OAuth context of the sign-in service.
using System;
using EvteTo.VimAutomation.Common.Types.V1.Authentication;

namespace EvteTo.Vcf.Sso.Types
{
    public class VcfOAuthSecurityContext : OAuth2SecurityContext
    {
        // A context for a bearer token that the sign-in service issued; it is not renewed.
        public VcfOAuthSecurityContext(string accessToken)
            : this(new OAuth2BearerToken(accessToken, null), null, Guid.NewGuid().ToString())
        {
        }

        internal VcfOAuthSecurityContext(OAuth2BearerToken bearerToken, Func<OAuth2BearerToken> renew, string authenticationScopeId)
            : base(bearerToken, renew)
        {
            AuthenticationScopeId = authenticationScopeId;
        }

        public string AuthenticationScopeId { get; }
    }
}
