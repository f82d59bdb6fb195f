namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using VmwLocalizable = EvteTo.Sdk.Nsx.Policy.Initialize.Properties.Localizable;

    using EvteTo.VimAutomation;
    using EvteTo.VimAutomation.Common;
    using EvteTo.VimAutomation.Common.Extensions;
    using EvteTo.VimAutomation.Common.Models.V1;
    using EvteTo.VimAutomation.Common.Types.V1;
    using EvteTo.VimAutomation.Common.Util10;
    using EvteTo.VimAutomation.Common.Util10.Models.V1Ps;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Binding.Context;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Binding.KeyProviders;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Binding.Logging;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Binding.Namespace;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Connection;
    using EvteTo.VimAutomation.Sdk.Interop.V1.ConsoleUtilities;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Metadata;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.Extensions;
    using EvteTo.VimAutomation.Sdk.Util10.Metadata;
    
    /// <summary>
    /// Cmdlet that emits a new OdsRunbookStringParameter. It takes no parameters.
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
            // The cast makes the call use the Validate member declared on OdsRunbookParameter, the
            // same as for the pattern parameter.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = ((EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameter)resultObject).Validate();
            if ((errors != null) && errors.Any()) {
                // Every problem is written as a separate InvalidArgument error, so the caller sees
                // the whole list.
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // This is thrown only after all the errors have been written. It ends the command
                // without output.
                throw new System.ArgumentException();
            }
            this.WriteObject(resultObject);
            
        }
    }
}
