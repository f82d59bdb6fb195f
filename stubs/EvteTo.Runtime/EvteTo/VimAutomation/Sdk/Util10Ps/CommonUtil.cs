// Stand-in for the runtime library's CommonUtil (Util10Ps): asking the host's user for what a cmdlet lacks.
using System;
using System.Linq;
using System.Management.Automation.Host;
using System.Security;

namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
    public static class CommonUtil
    {
        // A host can ask its user only when it has a user interface (a host without one fails on any
        // use of its raw UI), was not started with -NonInteractive and reads from a console rather
        // than from redirected input.
        public static bool InInteractiveMode(PSHostUserInterface hostUI)
        {
            try
            {
                _ = hostUI.RawUI.ForegroundColor;
            }
            catch (Exception)
            {
                return false;
            }
            if (Environment.GetCommandLineArgs().Any(a => a.StartsWith("-noni", StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            return !Console.IsInputRedirected;
        }

        public static void PromptForCredential(ref string user, ref SecureString password, string target, PSHostUserInterface hostUI)
        {
            var credential = hostUI.PromptForCredential("Specify Credential", $"Please specify {target} credential", user ?? string.Empty, string.Empty);
            if (credential != null)
            {
                user = credential.UserName.TrimStart('\\');
                password = credential.Password;
            }
        }
    }
}
