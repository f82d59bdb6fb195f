// Stand-in for the runtime library's Configuration: the base path and headers every API request carries.
using System.Collections.Generic;
using System.Net.Http;

namespace EvteTo.Binding.OpenApi.Client
{
    public class Configuration : IReadableConfiguration
    {
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            if (response.IsSuccessStatusCode)
            {
                return null;
            }
            return new HttpRequestException($"Error calling {methodName}: {(int)response.StatusCode} ({response.ReasonPhrase})", null, response.StatusCode);
        };

        public string BasePath { get; set; }

        public IDictionary<string, string> DefaultHeaders { get; } = new Dictionary<string, string>();
    }
}
