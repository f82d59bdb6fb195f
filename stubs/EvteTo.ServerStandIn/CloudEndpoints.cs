// Stand-in for the cloud service: SDDC lookup by org and id, and the API key to access token trade.
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace EvteTo.ServerStandIn
{
    internal static class CloudEndpoints
    {
        public static void Map(IEndpointRouteBuilder app, StandInState state)
        {
            app.MapGet("/qualalia/api/orgs/{org}/sddcs/{sddc}", (HttpContext context, string org, string sddc) =>
            {
                if (!state.IsCloudToken(StandInState.GetBearer(context.Request)))
                {
                    return Results.StatusCode(StatusCodes.Status401Unauthorized);
                }
                var found = state.Options.Sddcs.FirstOrDefault(s => s.OrgId == org && s.Id == sddc);
                if (found == null)
                {
                    return Results.Json(new Dictionary<string, string> { ["error_message"] = $"SDDC {sddc} not found in org {org}." }, statusCode: StatusCodes.Status404NotFound);
                }
                return Results.Json(new Dictionary<string, object>
                {
                    ["id"] = found.Id,
                    ["name"] = found.Name,
                    ["resource_config"] = new Dictionary<string, string>
                    {
                        ["nsx_api_public_endpoint_url"] = found.ManagerUrl?.Replace(StandInOptions.SelfPlaceholder, state.BaseUrl)
                    }
                });
            });

            app.MapPost("/csp/gateway/am/api/auth/api-tokens/authorize", async (HttpContext context) =>
            {
                var form = context.Request.HasFormContentType ? await context.Request.ReadFormAsync() : null;
                string apiKey = form?["api_token"];
                if (apiKey == null || !state.Options.ApiKeys.Contains(apiKey))
                {
                    return Results.Json(new Dictionary<string, string> { ["message"] = "invalid api_token" }, statusCode: StatusCodes.Status400BadRequest);
                }
                return Results.Json(new Dictionary<string, object>
                {
                    ["access_token"] = state.IssueCloudToken(),
                    ["token_type"] = "bearer",
                    ["expires_in"] = state.Options.TokenLifetimeSeconds
                });
            });
        }
    }
}
