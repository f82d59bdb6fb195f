/*
 * Builds a PolicyTraceflowObservationForwardedLogical from IPsec VPN details, VLAN extension info,
 * source and destination connectivity policies and a mandatory resource type, then validates and
 * emits it. Setters store each value beside a flag, and ProcessRecord reads those flags to decide
 * which properties to assign on a new model. IpsecVpn alone takes pipeline input, so each piped
 * object rebinds it while the other parameters keep their bound values. Every record then yields
 * its own validated object. A failed record writes its errors and throws, which ends the command
 * before later records are handled.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Observation that packet has been forwarded by an overlay logical entity (segment port or TunnelPort) or a Tier-1 SR.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowObservationForwardedLogical", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationForwardedLogical))]
    public class InitializePolicyTraceflowObservationForwardedLogical : PSCmdlet
    {
        /// <summary>
        /// This field is set anew for each piped record; once set, _IpsecVpnSpecified stays true
        /// for the rest of the run, since nothing resets it.
        /// </summary>
        private TraceflowObservationIpsecVpn _IpsecVpn;
        private bool _IpsecVpnSpecified;
        private TraceflowVlanExtensionResultInfo _VlanExtensionResultInfo;
        private bool _VlanExtensionResultInfoSpecified;
        /// <summary>
        /// Dst and Src take the same PolicyTraceflowConnectivityPolicyInfo type, as produced by
        /// Initialize-PolicyTraceflowConnectivityPolicyInfo, and are flagged separately.
        /// </summary>
        private PolicyTraceflowConnectivityPolicyInfo _DstConnectivityPolicy;
        private bool _DstConnectivityPolicySpecified;
        private PolicyTraceflowConnectivityPolicyInfo _SrcConnectivityPolicy;
        private bool _SrcConnectivityPolicySpecified;
        /// <summary>
        /// Holds a PolicyTraceflowObservationIpsecVpn, the type that
        /// Initialize-PolicyTraceflowObservationIpsecVpn emits, while IpsecVpn holds the separate
        /// TraceflowObservationIpsecVpn type.
        /// </summary>
        private PolicyTraceflowObservationIpsecVpn _IpsecVpnPath;
        private bool _IpsecVpnPathSpecified;
        private TraceflowObservation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        /// <summary>
        /// Parameter to set ipsec_vpn.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public TraceflowObservationIpsecVpn IpsecVpn
        {
            get
            {
                return this._IpsecVpn;
            }
            set
            {
                this._IpsecVpn = value;
                // Because pipeline binding goes through this setter, every piped object both
                // replaces the field and keeps the flag raised.
                this._IpsecVpnSpecified = true;
            }
        }

        /// <summary>
        /// VLAN Extension information for the result of the traceflow operation such as bridge ID, linked segment info and most importantly information about the reachability of destination host.
        /// </summary>
        [Parameter(Mandatory = false)]
        public TraceflowVlanExtensionResultInfo VlanExtensionResultInfo
        {
            get
            {
                return this._VlanExtensionResultInfo;
            }
            set
            {
                this._VlanExtensionResultInfo = value;
                this._VlanExtensionResultInfoSpecified = true;
            }
        }

        /// <summary>
        /// Connectivity policy.
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyTraceflowConnectivityPolicyInfo DstConnectivityPolicy
        {
            get
            {
                return this._DstConnectivityPolicy;
            }
            set
            {
                this._DstConnectivityPolicy = value;
                this._DstConnectivityPolicySpecified = true;
            }
        }

        /// <summary>
        /// Connectivity policy.
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyTraceflowConnectivityPolicyInfo SrcConnectivityPolicy
        {
            get
            {
                return this._SrcConnectivityPolicy;
            }
            set
            {
                this._SrcConnectivityPolicy = value;
                this._SrcConnectivityPolicySpecified = true;
            }
        }

        /// <summary>
        /// Parameter to set ipsec_vpn_path.
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyTraceflowObservationIpsecVpn IpsecVpnPath
        {
            get
            {
                return this._IpsecVpnPath;
            }
            set
            {
                this._IpsecVpnPath = value;
                this._IpsecVpnPathSpecified = true;
            }
        }

        /// <summary>
        /// Parameter to set resource_type.
        /// </summary>
        [Parameter(Mandatory = true)]
        public TraceflowObservation.ResourceTypeEnum ResourceType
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

        /// <summary>
        /// This runs once per pipeline record. Each object is validated, and any broken rule is
        /// reported before the command throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationForwardedLogical");
            // A fresh model per record keeps one record's values from leaking into another object;
            // only the parameter fields carry over between records.
            var policyTraceflowObservationForwardedLogical = new PolicyTraceflowObservationForwardedLogical();
            if (this._IpsecVpnSpecified)
            {
                policyTraceflowObservationForwardedLogical.IpsecVpn = this.IpsecVpn;
            }
            if (this._VlanExtensionResultInfoSpecified)
            {
                policyTraceflowObservationForwardedLogical.VlanExtensionResultInfo = this.VlanExtensionResultInfo;
            }
            if (this._DstConnectivityPolicySpecified)
            {
                policyTraceflowObservationForwardedLogical.DstConnectivityPolicy = this.DstConnectivityPolicy;
            }
            if (this._SrcConnectivityPolicySpecified)
            {
                policyTraceflowObservationForwardedLogical.SrcConnectivityPolicy = this.SrcConnectivityPolicy;
            }
            if (this._IpsecVpnPathSpecified)
            {
                policyTraceflowObservationForwardedLogical.IpsecVpnPath = this.IpsecVpnPath;
            }
            // Under PowerShell binding ResourceType is mandatory, so this branch runs for each
            // record.
            if (this._ResourceTypeSpecified)
            {
                policyTraceflowObservationForwardedLogical.ResourceType = this.ResourceType;
            }
            // All assignments come before this call, so the rules see every property that was
            // given for this record.
            var validation_result = policyTraceflowObservationForwardedLogical.Validate();
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Since the throw ends the command, records piped after a failing one are not
                // processed, while objects for earlier records have already been written.
                throw new ArgumentException();
            }
            // Written per record, so piping three IpsecVpn objects with valid other parameters
            // emits three objects.
            this.WriteObject(policyTraceflowObservationForwardedLogical);
        }
    }
}
