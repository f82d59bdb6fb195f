/*
 * Wraps one key/value pair in a host configuration object and validates it before writing it out.
 */
using System;
using System.Linq;

using System.Management.Automation;
using System.Management.Automation.Runspaces;



using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize cmdlet for EvteTo.Bindings.Nsx.Policy.Model.PolicyExtraConfig
    /// </summary>
    [Cmdlet("Initialize", "PolicyExtraConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PolicyExtraConfig))]
    public class InitializePolicyExtraConfig: PSCmdlet {
   
        /// <summary>
        /// Bound from the pipeline by value, so piping several UnboundedKeyValuePair objects runs
        /// ProcessRecord once per object and yields one PolicyExtraConfig each; after the first
        /// binding the flag stays true for later records.
        /// </summary>
        private UnboundedKeyValuePair _ConfigPair;
        private Boolean _ConfigPairSpecified;
        /// <summary>
        /// Key-Value pair to store host configurations
        /// </summary>
        [Parameter(Mandatory=true, ValueFromPipeline=true)]
        public UnboundedKeyValuePair ConfigPair { get {return _ConfigPair;} set { _ConfigPair = value; _ConfigPairSpecified = true;}}

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyExtraConfig");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyExtraConfig();
            if(_ConfigPairSpecified) {
                result.ConfigPair = ConfigPair;
            }
        
            // Failures are written as errors, and the thrown ArgumentException is a terminating
            // error, so neither this pair nor any later piped pair produces output.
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
