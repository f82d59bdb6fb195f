// Stand-in for the runtime library's VcfSsoService: the services of the sign-in service.
namespace EvteTo.Vcf.Sso.Interop.V1
{
    public class VcfSsoService
    {
        internal VcfSsoService()
        {
        }

        public VcfOAuthService VcfOAuthService { get; } = new VcfOAuthService();
    }
}
