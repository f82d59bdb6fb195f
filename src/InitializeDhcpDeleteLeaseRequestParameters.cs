using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// <para type="synopsis">Initializes an instance of DhcpDeleteLeaseRequestParameters
    /// in memory that can be used subsequently in calls to other cmdlets or API
    /// operations.</para>
    /// <para type="description">Parameters of DELETE lease API to remove a dynamic lease</para>
    /// </summary>
    /// <example>
    ///        <code>PS C:\> Initialize-DhcpDeleteLeaseRequestParameters</code>
    ///        <para>Initializes a new instance of [DhcpDeleteLeaseRequestParameters] that can
    /// be subsequently used in other cmdlets.</para>
    /// </example>
    [Cmdlet("Initialize", "DhcpDeleteLeaseRequestParameters", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DhcpDeleteLeaseRequestParameters))]
    public class InitializeDhcpDeleteLeaseRequestParameters : PSCmdlet {
        /// <summary>
        /// <para type="description">IPv4/IPv6 address of dynamic lease</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Ip</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public string Ip {
            // Both parameters are mandatory, so PowerShell requires them before this cmdlet runs
            // and the flags are set by then.
            get { return _Ip; }
            set {
                    _Ip = value;
                    _IpSpecified = true;
            }
        }
        private string _Ip;
        private bool _IpSpecified;

        /// <summary>
        /// <para type="description">MAC address</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Mac</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public string Mac {
            get { return _Mac; }
            set {
                    _Mac = value;
                    _MacSpecified = true;
            }
        }
        private string _Mac;
        private bool _MacSpecified;
        /// <summary>
        /// One request object is built per invocation from the bound Ip and Mac.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpDeleteLeaseRequestParameters");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.DhcpDeleteLeaseRequestParameters();
            // The value is copied only if bound, and a bound null or empty string is passed on
            // unchanged for Validate to judge.
            if (_MacSpecified) {
                result.Mac = Mac;
            }
            if (_IpSpecified) {
                result.Ip = Ip;
            }
            var validationResults = result.Validate();

            // Every reported problem is written before the throw prevents output.
            if (validationResults?.Any() == true) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
