// Stand-in for the runtime library's OAuth2SecurityContext: holds a bearer token and renews it, where it can, before it runs out.
using System;

namespace EvteTo.VimAutomation.Common.Types.V1.Authentication
{
    public abstract class OAuth2SecurityContext
    {
        private static readonly TimeSpan RenewalMargin = TimeSpan.FromMinutes(1);

        private readonly object _lock = new object();
        private readonly Func<OAuth2BearerToken> _renew;
        private OAuth2BearerToken _bearerToken;

        protected OAuth2SecurityContext(OAuth2BearerToken bearerToken, Func<OAuth2BearerToken> renew)
        {
            _bearerToken = bearerToken;
            _renew = renew;
        }

        public OAuth2BearerToken GetOAuth2BearerToken()
        {
            lock (_lock)
            {
                if (_renew != null && _bearerToken.ExpiresAt.HasValue && DateTime.UtcNow + RenewalMargin >= _bearerToken.ExpiresAt.Value)
                {
                    _bearerToken = _renew();
                }
                return _bearerToken;
            }
        }
    }
}
