/*
 * Builds one uplink-to-device mapping object from cmdlet parameters and writes it to the pipeline,
 * ready to go in the list passed to the Pnics parameter of
 * Initialize-PolicyEdgeTransportNodeSwitch. Each property setter marks its value as specified,
 * ProcessRecord copies only the marked values onto a new model object, and the model's own
 * validation then decides whether the object is written out.
 */
using System;
using System.Linq;

using System.Management.Automation;
using System.Management.Automation.Runspaces;



using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize cmdlet for EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodePnic
    /// </summary>
    [Cmdlet("Initialize", "PolicyEdgeTransportNodePnic", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PolicyEdgeTransportNodePnic))]
    public class InitializePolicyEdgeTransportNodePnic: PSCmdlet {
   
        /// <summary>
        /// Optional; when not passed, the flag stays false and the model keeps whatever its
        /// constructor gives this field.
        /// </summary>
        private String _DatapathNetworkId;
        private Boolean _DatapathNetworkIdSpecified;
        /// <summary>
        /// Datapath network id ( network uuid from hostswitch )
        /// </summary>
        [Parameter(Mandatory=false)]
        public String DatapathNetworkId { get {return _DatapathNetworkId;} set { _DatapathNetworkId = value; _DatapathNetworkIdSpecified = true;}}

        /// <summary>
        /// Mandatory, so PowerShell binding requires it before ProcessRecord runs and the flag is
        /// set by then.
        /// </summary>
        private String _UplinkName;
        private Boolean _UplinkNameSpecified;
        /// <summary>
        /// Uplink name
        /// </summary>
        [Parameter(Mandatory=true)]
        public String UplinkName { get {return _UplinkName;} set { _UplinkName = value; _UplinkNameSpecified = true;}}

        private String _DeviceName;
        private Boolean _DeviceNameSpecified;
        /// <summary>
        /// Device name
        /// </summary>
        [Parameter(Mandatory=true)]
        public String DeviceName { get {return _DeviceName;} set { _DeviceName = value; _DeviceNameSpecified = true;}}

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodePnic");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodePnic();
            if(_UplinkNameSpecified) {
                result.UplinkName = UplinkName;
            }
            if(_DeviceNameSpecified) {
                result.DeviceName = DeviceName;
            }
            if(_DatapathNetworkIdSpecified) {
                result.DatapathNetworkId = DatapathNetworkId;
            }
        
            // Each failed check is reported as its own non-terminating error carrying the failure
            // as target object, and a bare ArgumentException then stops the record, so no object
            // that failed validation reaches the pipeline.
            var failedValidationResults = result.Validate();
            if(failedValidationResults != null && failedValidationResults.Any()) {
                foreach(var failedValidationResult in failedValidationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(failedValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, failedValidationResult));
                }
                throw new ArgumentException(); 

            }
            WriteObject(result);
        }
    }

}
