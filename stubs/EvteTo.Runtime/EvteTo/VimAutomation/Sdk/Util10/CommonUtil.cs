// Stand-in for the runtime library's CommonUtil (Util10): secure string helpers.
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace EvteTo.VimAutomation.Sdk.Util10
{
    public static class CommonUtil
    {
        public static string ConvertSecureStringToString(SecureString secureString)
        {
            if (secureString == null)
            {
                return null;
            }
            IntPtr pointer = Marshal.SecureStringToGlobalAllocUnicode(secureString);
            try
            {
                return Marshal.PtrToStringUni(pointer);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pointer);
            }
        }
    }
}
