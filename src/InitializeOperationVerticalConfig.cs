/*
 * Produces an OperationVerticalConfig model for use as a parameter value, for example
 * OperationFeatureDisabled of Initialize-OpsGlobalConfig in this document. It takes no input, so
 * it validates the constructor's default state and writes that object or reports the failures.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    
    /// <summary>
    /// Joining the Initialize constant to an empty string yields the verb text, so the command is
    /// Initialize-OperationVerticalConfig with the model type as its declared output.
    /// </summary>
    [Cmdlet(""+VerbsData.Initialize, "OperationVerticalConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OperationVerticalConfig))]
    public class InitializeOperationVerticalConfig : PSCmdlet {
    
        /// <summary>
        /// <para type="ByCmdlet">
        /// 
        /// Create powershell specific object
        /// </para>
        /// <para type="Cmdlet">
        /// 
        /// Create a EvteTo.Bindings.Nsx.Policy.Model.OperationVerticalConfig that can be used
        /// with other vAPI operations.
        /// </para>        
        /// </summary>
        
        
        protected override void ProcessRecord() {
            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OperationVerticalConfig");
            
            EvteTo.Bindings.Nsx.Policy.Model.OperationVerticalConfig resultObject = new EvteTo.Bindings.Nsx.Policy.Model.OperationVerticalConfig();
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = resultObject.Validate();
            // Both null and an empty sequence from Validate mean the default object is acceptable.
            // At least one result triggers the error path.
            if ((errors != null) && errors.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    // Each result turns into its own InvalidArgument error record, carrying the
                    // result's message and the result itself as target object.
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // The exception carries no message because the details were already written above.
                // It stops the command so that no invalid object is output.
                throw new System.ArgumentException();
            }
            this.WriteObject(resultObject);
            
        }
    }
}
