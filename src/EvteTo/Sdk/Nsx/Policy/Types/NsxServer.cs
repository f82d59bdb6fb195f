using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.Sdk.Nsx.Policy.Types
{
    /// <summary>
    /// A session with a manager, self-hosted or cloud-hosted, as the connect cmdlets write it out and
    /// the disconnect cmdlets take it.
    /// </summary>
    public interface NsxServer : VIConnection
    {
    }
}
