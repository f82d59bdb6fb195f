// Stand-in for the runtime library's ConnectionService: finds a registered connection by its id.
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
    public class ConnectionService
    {
        private readonly VIClientRegistry _registry;

        internal ConnectionService(VIClientRegistry registry)
        {
            _registry = registry;
        }

        public VIConnection GetConnection(string connectionId)
        {
            return _registry.GetConnection(connectionId);
        }
    }
}
