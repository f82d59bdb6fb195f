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
    /// Cmdlet that emits a new OdsRunbookPatternParameter. It takes no parameters.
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
            // The cast makes the call use the Validate member declared on OdsRunbookParameter.
            // Changing or removing it can change which checks run.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = ((EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameter)resultObject).Validate();
            if ((errors != null) && errors.Any()) {
                // Every problem becomes a separate error record with the InvalidArgument category
                // before the command stops.
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // This is thrown only after all the problems have been written. Without it, the
                // invalid object would still reach the pipeline.
                throw new System.ArgumentException();
            }
            this.WriteObject(resultObject);
            
        }
    }
}
