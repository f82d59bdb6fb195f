// Stand-in for the runtime library's QualaliaSddc: a cloud SDDC, with the URL of its manager's API.
namespace EvteTo.VimAutomation.Qualalia.Types.V1.CmdletObject
{
    public interface QualaliaSddc
    {
        string NsxApiPublicEndpointUrl { get; }
    }
}
