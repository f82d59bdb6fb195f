/*
 * Produces a single entry pairing a profile type key with the profile path it refers to, for use
 * in the ProfilePaths list of the switch cmdlet. Supplied parameters are copied onto a new model
 * object, which must pass its own Validate check before being written to the pipeline.
 */
using System;
using System.Linq;

using System.Management.Automation;
using System.Management.Automation.Runspaces;



using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize cmdlet for EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchProfileTypePathEntry
    /// </summary>
    [Cmdlet("Initialize", "PolicyEdgeTransportNodeSwitchProfileTypePathEntry", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PolicyEdgeTransportNodeSwitchProfileTypePathEntry))]
    public class InitializePolicyEdgeTransportNodeSwitchProfileTypePathEntry: PSCmdlet {
   
        private String _Value;
        private Boolean _ValueSpecified;
        /// <summary>
        /// The value reference the discovery profile path.
        /// </summary>
        [Parameter(Mandatory=true)]
        public String Value { get {return _Value;} set { _Value = value; _ValueSpecified = true;}}

        /// <summary>
        /// KeyEnum is declared on the model type; PowerShell converts a string argument to one of
        /// its names at binding, so an unknown name fails before ProcessRecord. When Key is omitted
        /// the model's own default is kept.
        /// </summary>
        private PolicyEdgeTransportNodeSwitchProfileTypePathEntry.KeyEnum _Key;
        private Boolean _KeySpecified;
        /// <summary>
        /// Key to indicate the associate profile type
        /// </summary>
        [Parameter(Mandatory=false)]
        public PolicyEdgeTransportNodeSwitchProfileTypePathEntry.KeyEnum Key { get {return _Key;} set { _Key = value; _KeySpecified = true;}}

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchProfileTypePathEntry");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchProfileTypePathEntry();
            if(_ValueSpecified) {
                result.Value = Value;
            }
            if(_KeySpecified) {
                result.Key = Key;
            }
        
            // Each failure is reported as a non-terminating error, then the thrown
            // ArgumentException ends the call without output.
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
