// Stand-in for the runtime library's VcfSsoServiceFactory: the sign-in service of the process.
namespace EvteTo.Vcf.Sso.Interop.V1
{
    public static class VcfSsoServiceFactory
    {
        public static VcfSsoService VcfSsoService { get; } = new VcfSsoService();
    }
}
