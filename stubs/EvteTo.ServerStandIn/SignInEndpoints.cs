// Stand-in for the manager's sign-in (OIDC) service: its configuration document and its token endpoint.
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace EvteTo.ServerStandIn
{
    internal static class SignInEndpoints
    {
        public const string ConfigurationPath = "/oidc/.well-known/openid-configuration";
        public const string TokenPath = "/oidc/token";
        public const string TokenExchangeGrant = "urn:ietf:params:oauth:grant-type:token-exchange";

        public static void Map(IEndpointRouteBuilder app, StandInState state)
        {
            app.MapGet(ConfigurationPath, () => Results.Json(new Dictionary<string, object>
            {
                ["issuer"] = state.BaseUrl + "/oidc",
                ["token_endpoint"] = state.BaseUrl + TokenPath,
                ["grant_types_supported"] = new[] { TokenExchangeGrant }
            }));

            // Takes the API token as subject_token (grant_type, if given, must be token exchange)
            // or as a plain api_token field.
            app.MapPost(TokenPath, async (HttpContext context) =>
            {
                if (!context.Request.HasFormContentType)
                {
                    return Error("invalid_request");
                }
                var form = await context.Request.ReadFormAsync();
                string grantType = form["grant_type"];
                // A request without grant_type passes here, unlike a standard OAuth 2.0 token
                // endpoint, which answers it with invalid_request.
                if (grantType != null && grantType != TokenExchangeGrant)
                {
                    return Error("unsupported_grant_type");
                }
                string apiToken = form["subject_token"];
                apiToken ??= form["api_token"];
                if (apiToken == null || !state.Options.ApiTokens.Contains(apiToken))
                {
                    return Error("invalid_grant");
                }
                var reply = new Dictionary<string, object>
                {
                    ["access_token"] = state.IssueManagerToken(),
                    ["token_type"] = "Bearer",
                    ["expires_in"] = state.Options.TokenLifetimeSeconds
                };
                if (grantType != null)
                {
                    reply["issued_token_type"] = "urn:ietf:params:oauth:token-type:access_token";
                }
                return Results.Json(reply);
            });
        }

        private static IResult Error(string error)
        {
            return Results.Json(new Dictionary<string, string> { ["error"] = error }, statusCode: StatusCodes.Status400BadRequest);
        }
    }
}
