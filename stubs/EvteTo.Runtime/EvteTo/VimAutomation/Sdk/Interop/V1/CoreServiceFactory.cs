// Stand-in for the runtime library's CoreServiceFactory: the one core service of the process.
namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
    public static class CoreServiceFactory
    {
        public static CoreService CoreService { get; } = new CoreService();
    }
}
