/*
 * Builds an SVMDeploymentSpec model object from PowerShell parameters and writes it to the
 * pipeline. Each property setter stores the value and raises a matching flag. ProcessRecord copies
 * only flagged values onto a fresh model, so parameters the caller omitted leave the model's own
 * defaults in place. The filled object is then checked with its Validate method, and any reported
 * problem stops the cmdlet before it produces output.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// ConfirmImpact.None means PowerShell does not ask for confirmation before running this
    /// cmdlet.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SVMDeploymentSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SVMDeploymentSpec))]
    public class InitializeSVMDeploymentSpec : PSCmdlet {

        /// <summary>
        /// Mandatory, so PowerShell binds or prompts for it before ProcessRecord runs. The flag set
        /// in the setter lets ProcessRecord tell an enum value the caller passed apart from the
        /// zero default held by the backing field.
        /// </summary>
        [Parameter(Mandatory = true)]
        public SVMDeploymentSpec.HostTypeEnum HostType
        {
            get { return _HostType; }
            set { _HostType = value; _HostTypeSpecified = true; }
        }
        private SVMDeploymentSpec.HostTypeEnum _HostType;
        private bool _HostTypeSpecified;

        [Parameter(Mandatory = false)]
        public System.String SvmVersion
        {
            get { return _SvmVersion; }
            set { _SvmVersion = value; _SvmVersionSpecified = true; }
        }
        private System.String _SvmVersion;
        private bool _SvmVersionSpecified;

        [Parameter(Mandatory = false)]
        public System.String MinHostVersion
        {
            get { return _MinHostVersion; }
            set { _MinHostVersion = value; _MinHostVersionSpecified = true; }
        }
        private System.String _MinHostVersion;
        private bool _MinHostVersionSpecified;

        [Parameter(Mandatory = false)]
        public SVMDeploymentSpec.ServiceFormFactorEnum ServiceFormFactor
        {
            get { return _ServiceFormFactor; }
            set { _ServiceFormFactor = value; _ServiceFormFactorSpecified = true; }
        }
        private SVMDeploymentSpec.ServiceFormFactorEnum _ServiceFormFactor;
        private bool _ServiceFormFactorSpecified;

        [Parameter(Mandatory = true)]
        public System.String OvfUrl
        {
            get { return _OvfUrl; }
            set { _OvfUrl = value; _OvfUrlSpecified = true; }
        }
        private System.String _OvfUrl;
        private bool _OvfUrlSpecified;

        [Parameter(Mandatory = false)]
        public System.String Name
        {
            get { return _Name; }
            set { _Name = value; _NameSpecified = true; }
        }
        private System.String _Name;
        private bool _NameSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SVMDeploymentSpec");
            SVMDeploymentSpec obj = new SVMDeploymentSpec();

            // The copy order does not matter, because each assignment writes a different model
            // property. A value without its flag is skipped rather than written as null or zero.
            if (_MinHostVersionSpecified) {
                obj.MinHostVersion = MinHostVersion;
            }
            if (_ServiceFormFactorSpecified) {
                obj.ServiceFormFactor = ServiceFormFactor;
            }
            if (_HostTypeSpecified) {
                obj.HostType = HostType;
            }
            if (_SvmVersionSpecified) {
                obj.SvmVersion = SvmVersion;
            }
            if (_OvfUrlSpecified) {
                obj.OvfUrl = OvfUrl;
            }
            if (_NameSpecified) {
                obj.Name = Name;
            }

            // Validate may return null or an empty sequence, and both mean success. Otherwise each
            // message becomes a non-terminating InvalidArgument error with the failing result as
            // its target. The final bare ArgumentException then ends the record, so WriteObject is
            // never reached.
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
