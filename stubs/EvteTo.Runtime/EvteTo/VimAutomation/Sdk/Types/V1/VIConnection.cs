// Stand-in for the runtime library's VIConnection: a session with a server, as the connect cmdlets write it out.
using System;

namespace EvteTo.VimAutomation.Sdk.Types.V1
{
    public interface VIConnection
    {
        string Id { get; }

        string Name { get; }

        Uri ServiceUri { get; }

        string User { get; }

        string Version { get; }

        bool IsConnected { get; }
    }
}
