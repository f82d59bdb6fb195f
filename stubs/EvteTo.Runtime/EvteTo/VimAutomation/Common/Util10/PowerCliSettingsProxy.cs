// Stand-in for the runtime library's PowerCliSettingsProxy: the settings of this process, held in memory.
namespace EvteTo.VimAutomation.Common.Util10
{
    public class PowerCliSettingsProxy
    {
        private static readonly PowerCliSettingsProxy _settingsProxy = new PowerCliSettingsProxy();
        private string _invalidCertificateAction = "Unset";

        public static PowerCliSettingsProxy GetSettingsProxy()
        {
            return _settingsProxy;
        }

        // "Ignore" accepts invalid server certificates when a connect cmdlet is not given
        // -IgnoreInvalidCertificate; any other value leaves them refused.
        public string InvalidCertificateAction
        {
            get { return _invalidCertificateAction; }
            set { _invalidCertificateAction = value ?? "Unset"; }
        }
    }
}
