/*
 * Emits a default-constructed OdsRunbookStringParameter model after running its Validate method.
 * No parameters exist, so nothing is copied in, and the only possible outcomes are one written
 * object or a set of error records followed by an exception.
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
    /// The empty-string concatenation turns the verb constant into text, so the command is named
    /// Initialize-OdsRunbookStringParameter. ConfirmImpact.None means the command never asks for
    /// confirmation.
    /// </summary>
    [Cmdlet(""+VerbsData.Initialize, "OdsRunbookStringParameter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookStringParameter))]
    public class InitializeOdsRunbookStringParameter : PSCmdlet {
    
        /// <summary>
        /// <para type="ByCmdlet">
        /// 
        /// Create powershell specific object
        /// </para>
        /// <para type="Cmdlet">
        /// 
        /// Create a EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookStringParameter that can be used
        /// with other vAPI operations.
        /// </para>        
        /// </summary>
        
        
        protected override void ProcessRecord() {
            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookStringParameter");
            
            EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookStringParameter resultObject = new EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookStringParameter();
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = resultObject.Validate();
            // The object counts as valid when Validate returns null or yields nothing. Any single
            // result blocks output.
            if ((errors != null) && errors.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    // The message comes from the result's ErrorMessage, and the category is
                    // InvalidArgument. The result object is attached as the error's target for
                    // later inspection.
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // This runs after all results are reported. Its purpose is to turn the
                // non-terminating errors into a stop, so no object is written.
                throw new System.ArgumentException();
            }
            // This line is reached only when validation found no problems.
            this.WriteObject(resultObject);
            
        }
    }
}
