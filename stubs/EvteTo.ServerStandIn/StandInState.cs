// Stand-in for the manager, sign-in and cloud servers: the sessions and tokens they issued and their checks.
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Http;

namespace EvteTo.ServerStandIn
{
    internal sealed class StandInState
    {
        public const string SessionCookieName = "JSESSIONID";
        public const string XsrfHeaderName = "X-XSRF-TOKEN";

        // Session id -> its XSRF token, and issued bearer token -> its expiry.
        private readonly ConcurrentDictionary<string, string> _sessions = new ConcurrentDictionary<string, string>(StringComparer.Ordinal);
        private readonly ConcurrentDictionary<string, DateTimeOffset> _managerTokens = new ConcurrentDictionary<string, DateTimeOffset>(StringComparer.Ordinal);
        private readonly ConcurrentDictionary<string, DateTimeOffset> _cloudTokens = new ConcurrentDictionary<string, DateTimeOffset>(StringComparer.Ordinal);

        public StandInState(StandInOptions options)
        {
            Options = options;
        }

        public StandInOptions Options { get; }

        // Set once the listener is bound: http://127.0.0.1:PORT, no trailing slash.
        public string BaseUrl { get; set; }

        public static string NewSecret()
        {
            return RandomNumberGenerator.GetHexString(40, true);
        }

        public bool CheckUser(string user, string password)
        {
            return user != null && password != null && Options.Users.TryGetValue(user, out var known) && known == password;
        }

        public (string Id, string Xsrf) CreateSession()
        {
            string id = NewSecret();
            string xsrf = NewSecret();
            _sessions[id] = xsrf;
            return (id, xsrf);
        }

        public bool DestroySession(string id)
        {
            return id != null && _sessions.TryRemove(id, out _);
        }

        public string IssueManagerToken()
        {
            return Issue(_managerTokens);
        }

        public string IssueCloudToken()
        {
            return Issue(_cloudTokens);
        }

        /// <summary>
        /// A cloud bearer token is one given with --access-token or issued by the authorize endpoint.
        /// </summary>
        public bool IsCloudToken(string token)
        {
            return token != null && (Options.AccessTokens.Contains(token) || IsLive(_cloudTokens, token));
        }

        /// <summary>
        /// The manager takes any bearer token this server issued or was given for the cloud, since
        /// an SDDC's manager URL may point back here.
        /// </summary>
        public bool IsManagerToken(string token)
        {
            return token != null && (IsLive(_managerTokens, token) || IsCloudToken(token));
        }

        /// <summary>
        /// Checks a manager request: 0 when allowed, else the status to answer with. An
        /// Authorization header (Remote or Bearer) is checked first, then the session cookie with
        /// its X-XSRF-TOKEN header.
        /// </summary>
        public int CheckManagerRequest(HttpRequest request)
        {
            string authorization = request.Headers.Authorization;
            if (!string.IsNullOrEmpty(authorization))
            {
                if (authorization.StartsWith("Remote ", StringComparison.OrdinalIgnoreCase))
                {
                    return CheckRemote(authorization.Substring("Remote ".Length).Trim()) ? 0 : 403;
                }
                if (authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                {
                    return IsManagerToken(authorization.Substring("Bearer ".Length).Trim()) ? 0 : 401;
                }
                return 401;
            }
            if (request.Cookies.TryGetValue(SessionCookieName, out var id))
            {
                if (!_sessions.TryGetValue(id, out var xsrf))
                {
                    return 401;
                }
                return request.Headers[XsrfHeaderName].ToString() == xsrf ? 0 : 403;
            }
            return 401;
        }

        public static string GetBearer(HttpRequest request)
        {
            string authorization = request.Headers.Authorization;
            if (authorization != null && authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                return authorization.Substring("Bearer ".Length).Trim();
            }
            return null;
        }

        private bool CheckRemote(string encoded)
        {
            string decoded;
            try
            {
                decoded = Encoding.ASCII.GetString(Convert.FromBase64String(encoded));
            }
            catch (FormatException)
            {
                return false;
            }
            int colon = decoded.IndexOf(':');
            return colon > 0 && CheckUser(decoded.Substring(0, colon), decoded.Substring(colon + 1));
        }

        private string Issue(ConcurrentDictionary<string, DateTimeOffset> tokens)
        {
            string token = NewSecret();
            tokens[token] = DateTimeOffset.UtcNow.AddSeconds(Options.TokenLifetimeSeconds);
            return token;
        }

        private static bool IsLive(ConcurrentDictionary<string, DateTimeOffset> tokens, string token)
        {
            return tokens.TryGetValue(token, out var expiry) && DateTimeOffset.UtcNow < expiry;
        }
    }
}
