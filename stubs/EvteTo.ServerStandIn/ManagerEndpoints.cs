// Stand-in for the manager appliance: policy-manager probe, session create/destroy, node version, OIDC provider.
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace EvteTo.ServerStandIn
{
    internal static class ManagerEndpoints
    {
        public static void Map(IEndpointRouteBuilder app, StandInState state)
        {
            // Not found, so the client takes this server for a policy manager.
            app.MapGet("/global-manager/api/v1/global-infra/", () => Results.NotFound());

            app.MapPost("/api/session/create", async (HttpContext context) =>
            {
                var form = context.Request.HasFormContentType ? await context.Request.ReadFormAsync() : null;
                string user = form?["j_username"];
                string password = form?["j_password"];
                if (!state.CheckUser(user, password))
                {
                    return Results.StatusCode(StatusCodes.Status403Forbidden);
                }
                var (id, xsrf) = state.CreateSession();
                context.Response.Headers[StandInState.XsrfHeaderName] = xsrf;
                context.Response.Cookies.Append(StandInState.SessionCookieName, id, new CookieOptions { Path = "/", HttpOnly = true });
                return Results.Ok();
            });

            // Ends the session of the cookie; no XSRF header is asked for, as the client sends none here.
            app.MapPost("/api/session/destroy", (HttpContext context) =>
            {
                context.Request.Cookies.TryGetValue(StandInState.SessionCookieName, out var id);
                if (!state.DestroySession(id))
                {
                    return Results.StatusCode(StatusCodes.Status401Unauthorized);
                }
                context.Response.Cookies.Delete(StandInState.SessionCookieName, new CookieOptions { Path = "/" });
                return Results.Ok();
            });

            app.MapGet("/api/v1/node/version", (HttpContext context) =>
            {
                int status = state.CheckManagerRequest(context.Request);
                if (status != 0)
                {
                    return Results.StatusCode(status);
                }
                return Results.Json(new Dictionary<string, string>
                {
                    ["node_version"] = state.Options.NodeVersion,
                    ["product_version"] = state.Options.ProductVersion
                });
            });

            app.MapGet("/api/v1/reverse-proxy/oidc-providers", () =>
                Results.Json(new Dictionary<string, string> { ["oidc_uri"] = state.BaseUrl + SignInEndpoints.ConfigurationPath }));
        }
    }
}
