/*
 * Assembles a logical received traceflow observation from up to four parameters, of which only the
 * resource type is mandatory. Each setter raises a Specified flag, and ProcessRecord copies just
 * the flagged values into a new object. It then validates the result and either writes the object
 * or lists each failed rule and ends with an error.
 */
using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a logical received traceflow observation and validates it before output.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowObservationReceivedLogical", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof (EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationReceivedLogical))]
    public class InitializePolicyTraceflowObservationReceivedLogical : PSCmdlet
    {
        /// <summary>
        /// Object-valued parameters use the same flag scheme. An omitted one leaves the matching
        /// property of the new object untouched rather than setting it.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn _IpsecVpn;
        private bool _IpsecVpnSpecified;

        /// <summary>
        /// IPsec VPN Service
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn IpsecVpn {
            get {
                return this._IpsecVpn;
            }

            set {
                this._IpsecVpn = value;
                this._IpsecVpnSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo _VlanExtensionBasicInfo;
        private bool _VlanExtensionBasicInfoSpecified;

        /// <summary>
        /// VLAN Extension Basic Information.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo VlanExtensionBasicInfo {
            get {
                return this._VlanExtensionBasicInfo;
            }

            set {
                this._VlanExtensionBasicInfo = value;
                this._VlanExtensionBasicInfoSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationIpsecVpn _IpsecVpnPath;
        private bool _IpsecVpnPathSpecified;

        /// <summary>
        /// IPsec VPN path.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationIpsecVpn IpsecVpnPath {
            get {
                return this._IpsecVpnPath;
            }

            set {
                this._IpsecVpnPath = value;
                this._IpsecVpnPathSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory, so normal binding always sets this flag before ProcessRecord runs.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum ResourceType
        {
            get
            {
                return this._ResourceType;
            }

            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationReceivedLogical");
            var spec = new EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationReceivedLogical();
            // The three optional objects are copied one by one, each only when its flag is set.
            // The objects supplied by the caller go to the setters with no check here on their
            // contents.
            if (this._IpsecVpnSpecified)
            {
                spec.IpsecVpn = this.IpsecVpn;
            }
            if (this._VlanExtensionBasicInfoSpecified)
            {
                spec.VlanExtensionBasicInfo = this.VlanExtensionBasicInfo;
            }
            if (this._IpsecVpnPathSpecified)
            {
                spec.IpsecVpnPath = this.IpsecVpnPath;
            }
            if (this._ResourceTypeSpecified)
            {
                spec.ResourceType = this.ResourceType;
            }

            // The rule checks live in the object's own Validate; this cmdlet only reacts to the
            // results, and treats null the same as an empty list.
            var validationResults = spec.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Every failed rule becomes its own invalid-argument error, so a caller
                    // collecting errors gets one record per rule.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // A bare ArgumentException with no message. The detail is in the error records
                // written just above, and this throw stops the object from being output.
                throw new ArgumentException();
            }

            this.WriteObject(spec);
        }
    }
}
