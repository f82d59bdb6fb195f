// Stand-in for the runtime library's IReadableConfiguration: what an API client reads of its configuration.
using System.Collections.Generic;

namespace EvteTo.Binding.OpenApi.Client
{
    public interface IReadableConfiguration
    {
        string BasePath { get; }

        IDictionary<string, string> DefaultHeaders { get; }
    }
}
