// Stand-in for the runtime library's CoreService: the client registry and the connection lookup.
namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
    public class CoreService
    {
        internal CoreService()
        {
            VIClientRegistry = new VIClientRegistry();
            ConnectionService = new ConnectionService(VIClientRegistry);
        }

        public VIClientRegistry VIClientRegistry { get; }

        public ConnectionService ConnectionService { get; }
    }
}
