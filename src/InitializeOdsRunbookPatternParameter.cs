/*
 * Creates an OdsRunbookPatternParameter model with no caller-supplied values, validates it and
 * emits it. With no parameters to bind, ProcessRecord is the whole cmdlet: it constructs,
 * validates, then either reports errors and throws or writes the object.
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
    /// The verb comes from concatenating the Initialize constant with an empty string, which makes
    /// the command Initialize-OdsRunbookPatternParameter. OutputType lets PowerShell advertise the
    /// emitted model type.
    /// </summary>
    [Cmdlet(""+VerbsData.Initialize, "OdsRunbookPatternParameter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookPatternParameter))]
    public class InitializeOdsRunbookPatternParameter : PSCmdlet {
    
        /// <summary>
        /// <para type="ByCmdlet">
        /// 
        /// Create powershell specific object
        /// </para>
        /// <para type="Cmdlet">
        /// 
        /// Create a EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookPatternParameter that can be used
        /// with other vAPI operations.
        /// </para>        
        /// </summary>
        
        
        protected override void ProcessRecord() {
            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookPatternParameter");
            
            EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookPatternParameter resultObject = new EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookPatternParameter();
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = resultObject.Validate();
            // A null sequence from Validate means success, just as an empty one does. The null
            // test guards the Any call.
            if ((errors != null) && errors.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    // Every validation result is written separately as an InvalidArgument error
                    // whose message is the result's ErrorMessage. The failures are therefore
                    // listed one by one rather than merged.
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // The bare exception ends the command after the detailed errors above. Because of
                // it, an object that failed validation never reaches WriteObject.
                throw new System.ArgumentException();
            }
            this.WriteObject(resultObject);
            
        }
    }
}
