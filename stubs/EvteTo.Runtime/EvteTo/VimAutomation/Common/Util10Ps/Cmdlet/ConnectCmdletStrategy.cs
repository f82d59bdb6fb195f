// Stand-in for the runtime library's ConnectCmdletStrategy: one connect attempt, its certificate checks and its outcome.
using System;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Common.Util10Ps.Cmdlet
{
    public static class ConnectCmdletStrategy<T>
    {
        // A connect that throws is written as an error; one that gives a value is processed, then
        // written out. One server is connected, so the throttle limit has nothing to limit.
        public static void ConnectSingleServer(
            ConnectCmdletAdapter adapter,
            Func<IServerCertificateValidationHandler, ResultUnion<T>> connectSingleServer,
            Uri serviceUri,
            bool ignoreInvalidCertificate,
            int throttleLimit,
            Action<ResultUnion<T>> processConnectedServer)
        {
            ResultUnion<T> result;
            try
            {
                adapter.WriteVerbose($"Connecting to '{serviceUri}'.");
                result = connectSingleServer(new ServerCertificateValidationHandler(ignoreInvalidCertificate));
            }
            catch (Exception exception)
            {
                adapter.WriteConnectError(exception, serviceUri);
                return;
            }

            processConnectedServer(result);
            if (result != null && result.Value != null)
            {
                adapter.WriteObject(result.Value);
            }
        }
    }
}
