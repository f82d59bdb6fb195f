/*
 * Turns a live QUALALIA connection object and an SDDC object, whose types are known only at run
 * time, into a client builder. GetNew unwraps PowerShell wrappers, checks both objects by
 * interface name, and reads the SDDC's NSX endpoint by reflection to use as the server. Token
 * retrieval and client creation are delegated to QualaliaConnectionNsxQualaliaViClient, which
 * keeps reading tokens from the same connection object.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using System.Security;
using Newtonsoft.Json;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.Clients;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.ClientBuilders
{
    /// <summary>
    /// Builder for an existing QUALALIA connection and SDDC object, both matched by interface name
    /// through reflection.
    /// </summary>
    public class QualaliaConnectionBased : QualaliaClientBuilder
    {
        /// <summary>
        /// Declared but unused; token lookup goes through QualaliaConnectionNsxQualaliaViClient.
        /// </summary>
        private static MethodInfo accessTokenRetrievalMethod;
        private readonly object _qualaliaConnection;
        private readonly object _qualaliaSddc;

        private QualaliaConnectionBased(string server, object qualaliaConnection, object qualaliaSddc)
            : base(server)
        {
            _qualaliaConnection = qualaliaConnection;
            _qualaliaSddc = qualaliaSddc;
        }

        public override SecureString GetAccessToken()
        {
            return QualaliaConnectionNsxQualaliaViClient.GetAccessToken(_qualaliaConnection);
        }

        public override VIClient BuildViClient(System.Net.Http.HttpMessageInvoker invoker)
        {
            return new QualaliaConnectionNsxQualaliaViClient(invoker, GetServiceUri(), _qualaliaConnection);
        }

        public static QualaliaClientBuilder GetNew(object qualaliaConnection, object qualaliaSddc)
        {
            // Values coming from PowerShell may be wrapped in a PSObject. The validations below
            // inspect the underlying object's interfaces, so the wrapper must be removed first.
            if (qualaliaConnection is PSObject psObject)
            {
                qualaliaConnection = psObject.BaseObject;
            }
            if (qualaliaSddc is PSObject psObject2)
            {
                qualaliaSddc = psObject2.BaseObject;
            }

            ValidateQualaliaConnection(qualaliaConnection);
            // Must run before GetNsxApiPublicEndpointUrl. Otherwise its First call would throw
            // InvalidOperationException on a non-matching type, and a null SDDC would fail with a
            // NullReferenceException.
            ValidateQualaliaSddc(qualaliaSddc);

            // The SDDC's NSX endpoint becomes the server; a null or empty endpoint falls back to
            // the default QUALALIA server.
            return new QualaliaConnectionBased(GetNsxApiPublicEndpointUrl(qualaliaSddc), qualaliaConnection, qualaliaSddc);
        }

        /// <summary>
        /// Throws ArgumentException for null or for an object whose type lacks the named interface.
        /// QualaliaConnectionNsxQualaliaViClient looks up the same interface name to find
        /// GetAccessToken.
        /// </summary>
        private static void ValidateQualaliaConnection(object qualaliaConnection)
        {
            // Matching by interface name avoids a compile-time dependency on the QUALALIA types
            // assembly.
            if (qualaliaConnection == null ||
                !qualaliaConnection.GetType().GetInterfaces().Any(i =>
                    i.FullName.Equals("EvteTo.VimAutomation.Qualalia.Types.V1.AccessToken")))
            {
                throw new ArgumentException($"Connection is not a 'EvteTo.VimAutomation.Qualalia.Types.V1.AccessToken' object.");
            }
        }

        private static void ValidateQualaliaSddc(object qualaliaSddc)
        {
            if (qualaliaSddc == null ||
                !qualaliaSddc.GetType().GetInterfaces().Any(i =>
                    i.FullName.Equals("EvteTo.VimAutomation.Qualalia.Types.V1.CmdletObject.QualaliaSddc")))
            {
                throw new ArgumentException($"Sddc is not a 'EvteTo.VimAutomation.Qualalia.Types.V1.CmdletObject.QualaliaSddc' object.");
            }
        }

        /// <summary>
        /// Reads the property through the interface type rather than the concrete type. A value
        /// that is not a string yields null, which the base constructor turns into the default
        /// server.
        /// </summary>
        private static string GetNsxApiPublicEndpointUrl(object sddc)
        {
            return sddc.GetType().GetInterfaces()
                .First(i => i.FullName.Equals(
                    "EvteTo.VimAutomation.Qualalia.Types.V1.CmdletObject.QualaliaSddc"))
                .GetProperty("NsxApiPublicEndpointUrl", BindingFlags.Instance | BindingFlags.Public)
                .GetValue(sddc) as string;
        }
    }
}
