/*
 * Builds an OdsRunbookParameterRange model with no input from the caller, checks it with the
 * model's own Validate method and writes it to the pipeline. The cmdlet declares no parameters, so
 * every object it emits is in its constructor's default state.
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
    /// Joining the VerbsData.Initialize constant to an empty string gives the verb text, so the
    /// command is invoked as Initialize-OdsRunbookParameterRange.
    /// </summary>
    [Cmdlet(""+VerbsData.Initialize, "OdsRunbookParameterRange", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange))]
    public class InitializeOdsRunbookParameterRange : PSCmdlet {
    
        /// <summary>
        /// <para type="ByCmdlet">
        /// 
        /// Create powershell specific object
        /// </para>
        /// <para type="Cmdlet">
        /// 
        /// Create a EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange that can be used
        /// with other vAPI operations.
        /// </para>        
        /// </summary>
        
        
        protected override void ProcessRecord() {
            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange");
            
            EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange resultObject = new EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange();
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = resultObject.Validate();
            // A null result and an empty sequence both count as valid. Only when at least one
            // result exists is each one reported and the command stopped.
            if ((errors != null) && errors.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    // Each result becomes a non-terminating error of category InvalidArgument with
                    // an empty error id. The result itself is the target object, so the caller can
                    // inspect it.
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // This is thrown only after every message is written, so the user sees all
                // failures before this messageless exception ends the command and no object is
                // emitted.
                throw new System.ArgumentException();
            }
            this.WriteObject(resultObject);
            
        }
    }
}
