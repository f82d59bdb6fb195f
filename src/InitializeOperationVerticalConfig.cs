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
    /// Cmdlet that emits a new OperationVerticalConfig. It takes no parameters, so only the
    /// constructor defaults are validated.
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
            // A null or empty result is treated as valid.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = resultObject.Validate();
            if ((errors != null) && errors.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    // Each problem is reported separately, so the caller sees every one before the
                    // command stops.
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // The throw comes after all the error records are written, and it ensures an
                // invalid object never reaches the pipeline.
                throw new System.ArgumentException();
            }
            this.WriteObject(resultObject);
            
        }
    }
}
