using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// <para type="synopsis">Initializes an instance of DhcpOption121 in memory that can
    /// be used subsequently in calls to other cmdlets or API operations.</para>
    /// <para type="description">DHCP option 121 allows additional static routes to be pushed
    /// to the client machines.</para>
    /// </summary>
    /// <example>
    ///        <code>PS C:\> Initialize-DhcpOption121 -StaticRoutes ["StaticRoutes_example"]</code>
    ///        <para>Initializes a new instance of [DhcpOption121] that can be subsequently
    /// used in other cmdlets.</para>
    /// </example>
    [Cmdlet("Initialize", "DhcpOption121", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DhcpOption121))]
    public class InitializeDhcpOption121 : PSCmdlet {
        /// <summary>
        /// <para type="description">List of static routes</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">StaticRoutes</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ClasslessStaticRoute> StaticRoutes {
            // StaticRoutes is mandatory, but an empty list can still be bound and is left to
            // Validate.
            get { return _StaticRoutes; }
            set {
                    _StaticRoutes = value;
                    _StaticRoutesSpecified = true;
            }
        }
        private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ClasslessStaticRoute> _StaticRoutes;
        private bool _StaticRoutesSpecified;
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpOption121");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.DhcpOption121();
            // The bound list is assigned as is; route entries are not inspected here.
            if (_StaticRoutesSpecified) {
                result.StaticRoutes = StaticRoutes;
            }
            var validationResults = result.Validate();

            // A null result from Validate means no problems; otherwise all are reported before
            // stopping.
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
