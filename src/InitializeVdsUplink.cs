/*
 * Builds a VdsUplink model from PowerShell parameters, validates it, and writes it out only if
 * validation finds nothing. Each setter raises a Specified flag, and ProcessRecord copies just the
 * flagged values. As a result, the two optional names marked Deprecated stay unassigned unless the
 * caller passes them.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "VdsUplink", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VdsUplink))]
    public class InitializeVdsUplink : PSCmdlet {

        /// <summary>
        /// Deprecated
        /// </summary>
        [Parameter(Mandatory = false)]
        public string VdsUplinkName
        {
            get { return _VdsUplinkName; }
            set {
                _VdsUplinkName = value;
                _VdsUplinkNameSpecified = true;
            }
        }
        private string _VdsUplinkName;
        private bool _VdsUplinkNameSpecified;
        
        /// <summary>
        /// Deprecated
        /// </summary>
        [Parameter(Mandatory = false)]
        public string VdsLagName
        {
            get { return _VdsLagName; }
            set {
                _VdsLagName = value;
                _VdsLagNameSpecified = true;
            }
        }
        private string _VdsLagName;
        private bool _VdsLagNameSpecified;
        
        /// <summary>
        /// Display name of uplink port or LAG port on the VDS
        /// </summary>
        [Parameter(Mandatory = true)]
        public string UplinkName
        {
            // UplinkName is the only mandatory parameter here, so PowerShell will not run the
            // cmdlet without it.
            get { return _UplinkName; }
            set {
                _UplinkName = value;
                _UplinkNameSpecified = true;
            }
        }
        private string _UplinkName;
        private bool _UplinkNameSpecified;
        
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VdsUplink");
            VdsUplink result = new VdsUplink();
            // UplinkName is copied first, then the two optional names. Each copy happens only when
            // its flag is set, and a bound null is copied as null.
            if (_UplinkNameSpecified) {
                result.UplinkName = UplinkName;
            }
            if (_VdsUplinkNameSpecified) {
                result.VdsUplinkName = VdsUplinkName;
            }
            if (_VdsLagNameSpecified) {
                result.VdsLagName = VdsLagName;
            }

            // Validate bindings constraints
            IEnumerable<IValidationResult> results = result.Validate();
            // Validation runs on the object exactly as it was filled above. A null or empty result
            // lets the model through. Any failure writes one error per result and then throws.
            if (results != null && results.Any()) {
                foreach(IValidationResult res in results) {
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }
                throw new ArgumentException();
            }

            WriteObject(result);
        }

    }
}
