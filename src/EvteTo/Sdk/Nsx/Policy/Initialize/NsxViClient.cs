/*
 * HTTP client for an Nsx manager. Each constructor probes the appliance type with an
 * unauthenticated GET and picks the API base path from it. Connect authenticates in one of three
 * ways: a bearer token from the OAuth context, a form login that stores the XSRF header, or a
 * "Remote" header built from the user and password. It then probes the type again with the auth
 * headers, rewrites the base path if this client owns it, reads the product version, and starts a
 * three-minute keep-alive. Disconnect ends the session, stops the keep-alive and disposes the
 * client. All of these methods share state through
 * InternalConnection.Configuration.DefaultHeaders.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation.Host;
using System.Net.Http;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvteTo.Binding.OpenApi.Client;
using EvteTo.Sdk.OpenApi.Cmdlets;
using EvteTo.Sdk.OpenApi.Connectivity;
using EvteTo.VimAutomation.Common.Types.V1.Authentication;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Util;
using EvteTo.Vcf.Sso.Types;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.Sdk.Nsx.Policy.Initialize
{
    public class NsxViClient : OpenApiBaseVIClient
    {
        public enum NsxApplianceType
        {
            PolicyManager,
            GlobalManager
        }

        /// <summary>
        /// Set only when node_version parses as a Version; otherwise it keeps its previous value,
        /// which starts as null.
        /// </summary>
        public Version NodeVersion { get; private set; }

        public NsxApplianceType Type { get; private set; }

        private SessionKeepAliveManager _sessionKeepAliveManager;
        /// <summary>
        /// Converted to milliseconds when the keep-alive starts: 3 * 60 * 1000 = 180000.
        /// </summary>
        private int _keepAlivePeriodInMinutes = 3;
        private SecureString _password;
        private bool _remoteAuth;
        /// <summary>
        /// True only when the constructor built its own Configuration; a caller-supplied
        /// configuration's BasePath is never rewritten by Connect.
        /// </summary>
        private bool _ownBasePath;

        private VcfOAuthSecurityContext _vcfOAuthSecurityContext;

        public NsxViClient(HttpMessageInvoker httpMessageInvoker, Uri server, string username, SecureString password, bool remoteAuth, Configuration configuration = null, ExceptionFactory exceptionFactory = null)
        {
            // InitializeConnection already sends the type probe, so that request goes out before
            // the password is stored.
            InitializeConnection(httpMessageInvoker, server, username, configuration, exceptionFactory);
            _password = password;
            _remoteAuth = remoteAuth;
        }

        public NsxViClient(HttpMessageInvoker httpMessageInvoker, Uri server, VcfOAuthSecurityContext vcfOAuthSecurityContext, Configuration configuration = null, ExceptionFactory exceptionFactory = null)
        {
            // The scope id serves as the user name; _password stays null and _remoteAuth false,
            // which is harmless because Connect checks the OAuth context first.
            InitializeConnection(httpMessageInvoker, server, vcfOAuthSecurityContext.AuthenticationScopeId, configuration, exceptionFactory);
            _vcfOAuthSecurityContext = vcfOAuthSecurityContext;
        }

        public override void Connect()
        {
            if (_vcfOAuthSecurityContext != null)
            {
                // The bearer token is read from the context at connect time and refreshed by the
                // keep-alive.
                InternalConnection.Configuration.DefaultHeaders["Authorization"] = "Bearer " + ((OAuth2SecurityContext)_vcfOAuthSecurityContext).GetOAuth2BearerToken().AccessToken;
            }
            else if (!_remoteAuth)
            {
                // The password is converted to plain text for the form body.
                var form = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("j_username", User),
                    new KeyValuePair<string, string>("j_password", CommonUtil.ConvertSecureStringToString(_password))
                });

                Exception exception = null;
                // The async send runs on the thread pool and is waited on synchronously; capturing
                // the exception and rethrowing it here surfaces the original exception rather than
                // an AggregateException.
                Task.Run(async () => 
                {
                    try
                    {
                        var response = await InternalConnection.HttpMessageInvoker.SendAsync(new HttpRequestMessage(HttpMethod.Post, "/api/session/create") { Content = form }, System.Threading.CancellationToken.None);
                        response.EnsureSuccessStatusCode();
                        // GetValues throws if the response has no X-XSRF-TOKEN header; that
                        // exception is captured by the catch like any other failure.
                        InternalConnection.Configuration.DefaultHeaders["X-XSRF-TOKEN"] = response.Headers.GetValues("X-XSRF-TOKEN").FirstOrDefault();
                    }
                    catch(Exception ex)
                    {
                        exception = ex;
                    }
                }).Wait();

                if(exception != null)
                {
                    throw exception;
                }
            }
            else
            {
                // Base64 of the ASCII bytes of "user:password", e.g. "a:b" gives "YTpi";
                // characters outside ASCII are encoded as '?'.
                var encodedBytes = Encoding.ASCII.GetBytes(User + ":" + CommonUtil.ConvertSecureStringToString(_password));
                InternalConnection.Configuration.DefaultHeaders["Authorization"] = "Remote " + System.Convert.ToBase64String(encodedBytes);
            }

            // The appliance type is probed again once signed in, since the unauthenticated probe
            // cannot tell the appliance types apart.
            Type = GetServerType(InternalConnection.HttpMessageInvoker, ServiceUri, InternalConnection.Configuration.DefaultHeaders);
            // The authenticated probe can change Type, so an owned base path is recomputed to
            // match it.
            if (_ownBasePath)
            {
                UriBuilder basePathBuilder = new UriBuilder(ServiceUri);
                basePathBuilder.Path = Type == NsxApplianceType.PolicyManager ? $"/policy/api/v1" : $"/global-manager/api/v1";
                InternalConnection.Configuration.BasePath = basePathBuilder.Uri.ToString();
            }

            this.InternalConnection.SetIsConnected(true);
            // If the version request throws, Connect exits here and the keep-alive is never
            // started.
            this.InternalConnection.SetVersion(GetConnectionVersion());
            StartKeepAlive();
        }

        public override void Disconnect()
        {
            // The send is not awaited, so Disconnect neither waits for the server's reply nor sees
            // its errors.
            InternalConnection.HttpMessageInvoker.SendAsync(new HttpRequestMessage(HttpMethod.Post, "/api/session/destroy"), System.Threading.CancellationToken.None);
            this.InternalConnection.SetIsConnected(false);
            StopKeepAlive();
            // Dispose(bool) also releases the keep-alive manager and clears the field.
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (_sessionKeepAliveManager != null)
            {
                _sessionKeepAliveManager.Dispose();
                _sessionKeepAliveManager = null;
            }
        }

        private void StartKeepAlive()
        {
            // Created once and reused; each Connect calls Start on it again.
            if (_sessionKeepAliveManager == null)
            {
                _sessionKeepAliveManager = new SessionKeepAliveManager(() => 
                {
                    // For OAuth sessions, each tick only refreshes the Authorization header from
                    // the context; no request is sent.
                    if( _vcfOAuthSecurityContext != null)
                    {
                        InternalConnection.Configuration.DefaultHeaders["Authorization"] = "Bearer " + ((OAuth2SecurityContext)_vcfOAuthSecurityContext).GetOAuth2BearerToken().AccessToken;
                    }
                    else
                    {
                        // Other sessions send a GET carrying the current default headers (the XSRF
                        // token or the Remote header); the send is not awaited.
                        using (var request = new HttpRequestMessage(HttpMethod.Get, "/api/v1/node/version"))
                        {
                            if (InternalConnection?.Configuration?.DefaultHeaders != null)
                            {
                                foreach (var header in InternalConnection.Configuration.DefaultHeaders)
                                {
                                    request.Headers.Add(header.Key, header.Value);
                                }
                            }

                            InternalConnection.HttpMessageInvoker.SendAsync(request, System.Threading.CancellationToken.None);
                        }
                    }
                }, _keepAlivePeriodInMinutes * 60 * 1000);
            }
            _sessionKeepAliveManager.Start();
        }

        private void StopKeepAlive()
        {
            if (_sessionKeepAliveManager != null)
            {
                _sessionKeepAliveManager.Stop();
            }
        }

        private string GetConnectionVersion()
        {            
            try
            {
                UriBuilder uriBuilder = new UriBuilder(ServiceUri);
                // An absolute path built from ServiceUri, so the API base path is not prefixed.
                uriBuilder.Path = "/api/v1/node/version";

                using (var request = new HttpRequestMessage(HttpMethod.Get, uriBuilder.ToString()))
                {
                    if (InternalConnection?.Configuration?.DefaultHeaders != null)
                    {
                        foreach (var header in InternalConnection.Configuration.DefaultHeaders)
                        {
                            request.Headers.Add(header.Key, header.Value);
                        }
                    }

                    using (var response = InternalConnection.HttpMessageInvoker.SendAsync(request, CancellationToken.None).Result)
                    {
                        response.EnsureSuccessStatusCode();
                        var stringContent = response.Content.ReadAsStringAsync().Result;
                        var version = JsonConvert.DeserializeObject<Dictionary<string, string>>(stringContent);

                        if (version.ContainsKey("node_version"))
                        {
                            Version nodeVersion = new Version();
                            if (Version.TryParse(version["node_version"], out nodeVersion))
                            {
                                NodeVersion = nodeVersion;
                            }
                        }

                        if (version.ContainsKey("product_version"))
                        {
                            return version["product_version"];
                        }
                    }
                }

                // Returned when the response has no product_version key.
                return "Unknown";
            }
            catch (Exception exc)
            {
                // DO NOT swallow the exception
                // Let upper layers distinguish erroneous login attempts (return null) from general connection issues
                throw;
            }
        }

        /// <summary>
        /// Called first by both constructors: it sets Type, then the base path, then the internal
        /// connection.
        /// </summary>
        private void InitializeConnection(HttpMessageInvoker httpMessageInvoker, Uri server, string username, Configuration configuration = null, ExceptionFactory exceptionFactory = null)
        {
            // No headers are passed here, so this probe is unauthenticated.
            Type = GetServerType(httpMessageInvoker, server);

            UriBuilder uriBuilder = new UriBuilder(server);
            if(Type == NsxApplianceType.PolicyManager)
            {
                uriBuilder.Path = $"/policy/api/v1";
            }
            else
            {
                uriBuilder.Path = $"/global-manager/api/v1";
            }

            // Must be computed before the ?? below replaces a null configuration.
            _ownBasePath = configuration == null;
            configuration = configuration ?? new Configuration(){ BasePath = uriBuilder.Uri.ToString() };
            _internalConnection = new OpenApiConnectionInternal(httpMessageInvoker, server, username, configuration, exceptionFactory ?? EvteTo.Binding.OpenApi.Client.Configuration.DefaultExceptionFactory, "EvteTo.Sdk.Nsx.Policy", "NsxServer");
        }

        /// <summary>
        /// Any success status from the global-infra endpoint means GlobalManager, and any other
        /// status (such as 401 or 404) means PolicyManager; transport failures are rethrown.
        /// </summary>
        private static NsxApplianceType GetServerType(HttpMessageInvoker httpMessageInvoker, Uri server, IDictionary<string, string> headers = null)
        {
            try
            {
                UriBuilder uriBuilder = new UriBuilder(server);
                uriBuilder.Path = $"/global-manager/api/v1/global-infra/";

                var request = new HttpRequestMessage(HttpMethod.Get, uriBuilder.ToString());
                foreach (var header in headers ?? new Dictionary<string, string>())
                {
                    request.Headers.Add(header.Key, header.Value);
                }

                using (var response = httpMessageInvoker.SendAsync(request, CancellationToken.None).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        return NsxApplianceType.GlobalManager;
                    }

                    return NsxApplianceType.PolicyManager;
                }
            }
            catch (Exception exc)
            {
                // DO NOT swallow the exception
                // Let upper layers distinguish erroneous login attempts (return null) from general connection issues
                throw;
            }
        }
    }
}
