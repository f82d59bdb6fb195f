using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// <para type="synopsis">Initializes an instance of DhcpDeleteLeases in memory that
    /// can be used subsequently in calls to other cmdlets or API operations.</para>
    /// <para type="description">POST request body for DELETE lease API, containing array of
    /// parameters for each dynamic lease to be deleted.</para>
    /// </summary>
    /// <example>
    ///        <code>PS C:\> Initialize-DhcpDeleteLeases -Leases ["Leases_example"]</code>
    ///        <para>Initializes a new instance of [DhcpDeleteLeases] that can be subsequently
    /// used in other cmdlets.</para>
    /// </example>
    [Cmdlet("Initialize", "DhcpDeleteLeases", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DhcpDeleteLeases))]
    public class InitializeDhcpDeleteLeases : PSCmdlet {
        /// <summary>
        /// <para type="description">Array of DELETE lease API parameter</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Leases</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.DhcpDeleteLeaseRequestParameters> Leases {
            // The list is handed to the model by reference rather than copied element by element.
            get { return _Leases; }
            set {
                    _Leases = value;
                    _LeasesSpecified = true;
            }
        }
        private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.DhcpDeleteLeaseRequestParameters> _Leases;
        private bool _LeasesSpecified;
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpDeleteLeases");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.DhcpDeleteLeases();
            // Leases is mandatory, so this branch is taken whenever PowerShell lets the command
            // run.
            if (_LeasesSpecified) {
                result.Leases = Leases;
            }
            var validationResults = result.Validate();

            // A null result from Validate means no problems; otherwise each one is written, then
            // the command stops.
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
