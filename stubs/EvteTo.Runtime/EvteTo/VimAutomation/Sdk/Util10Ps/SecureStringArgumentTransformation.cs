// Stand-in for the runtime library's SecureStringArgumentTransformation: lets a secure string parameter take plain text.
using System.Management.Automation;
using System.Security;

namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
    public class SecureStringArgumentTransformation : ArgumentTransformationAttribute
    {
        public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
        {
            var value = inputData is PSObject psObject ? psObject.BaseObject : inputData;
            if (value is string text)
            {
                var secureString = new SecureString();
                foreach (var c in text)
                {
                    secureString.AppendChar(c);
                }
                secureString.MakeReadOnly();
                return secureString;
            }
            return inputData;
        }
    }
}
