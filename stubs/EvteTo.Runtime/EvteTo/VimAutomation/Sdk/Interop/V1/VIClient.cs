// Stand-in for the runtime library's VIClient: what opens and ends a connection's session.
namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
    public interface VIClient
    {
        void Connect();

        void Disconnect();
    }
}
