/*
 * Builds a SubnetProfiles model object from five optional string parameters and emits it after
 * validation. Each setter stores the string and flags it as supplied, and ProcessRecord copies
 * only flagged strings onto a new model. Validate then decides whether the cmdlet writes errors
 * and throws, or outputs the object.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "SubnetProfiles", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SubnetProfiles))]
    public class InitializeSubnetProfiles : PSCmdlet {

        /// <summary>
        /// All five parameters are plain strings passed through unchanged. This cmdlet applies no
        /// format check of its own and leaves that to the model's Validate.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String MacDiscovery
        {
            get { return _MacDiscovery; }
            set { _MacDiscovery = value; _MacDiscoverySpecified = true; }
        }
        private System.String _MacDiscovery;
        private bool _MacDiscoverySpecified;

        [Parameter(Mandatory = false)]
        public System.String Qos
        {
            get { return _Qos; }
            set { _Qos = value; _QosSpecified = true; }
        }
        private System.String _Qos;
        private bool _QosSpecified;

        [Parameter(Mandatory = false)]
        public System.String SegmentSecurity
        {
            get { return _SegmentSecurity; }
            set { _SegmentSecurity = value; _SegmentSecuritySpecified = true; }
        }
        private System.String _SegmentSecurity;
        private bool _SegmentSecuritySpecified;

        [Parameter(Mandatory = false)]
        public System.String IpDiscovery
        {
            get { return _IpDiscovery; }
            set { _IpDiscovery = value; _IpDiscoverySpecified = true; }
        }
        private System.String _IpDiscovery;
        private bool _IpDiscoverySpecified;

        [Parameter(Mandatory = false)]
        public System.String SpoofGuard
        {
            get { return _SpoofGuard; }
            set { _SpoofGuard = value; _SpoofGuardSpecified = true; }
        }
        private System.String _SpoofGuard;
        private bool _SpoofGuardSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubnetProfiles");
            SubnetProfiles obj = new SubnetProfiles();

            // Because of the flags, an empty string the caller passes is still assigned. Omitting
            // the parameter leaves the model property as constructed.
            if (_MacDiscoverySpecified) {
                obj.MacDiscovery = MacDiscovery;
            }
            if (_SpoofGuardSpecified) {
                obj.SpoofGuard = SpoofGuard;
            }
            if (_QosSpecified) {
                obj.Qos = Qos;
            }
            if (_SegmentSecuritySpecified) {
                obj.SegmentSecurity = SegmentSecurity;
            }
            if (_IpDiscoverySpecified) {
                obj.IpDiscovery = IpDiscovery;
            }

            // A null or empty result lets the object through. Otherwise one InvalidArgument error
            // is written per result, and an ArgumentException stops the record before WriteObject.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
