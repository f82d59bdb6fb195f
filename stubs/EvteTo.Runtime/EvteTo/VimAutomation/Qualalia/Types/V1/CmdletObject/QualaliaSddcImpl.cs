// Stand-in for the runtime library's cloud SDDC object: one made with its manager's API URL.
namespace EvteTo.VimAutomation.Qualalia.Types.V1.CmdletObject
{
    public class QualaliaSddcImpl : QualaliaSddc
    {
        public QualaliaSddcImpl(string nsxApiPublicEndpointUrl)
        {
            NsxApiPublicEndpointUrl = nsxApiPublicEndpointUrl;
        }

        public string NsxApiPublicEndpointUrl { get; }
    }
}
