/*
 * Emits a SiteAllocationIndexForEdge and takes no parameters. Each call builds a new object,
 * validates it exactly as its constructor left it, and writes it to the pipeline only if no
 * validation results are returned.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Linq;
    using System.Management.Automation;
    
    
    /// <summary>
    /// <p class="description">Range of allocated site index for Edge blocks in a site</p>
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "SiteAllocationIndexForEdge", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(new System.Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.SiteAllocationIndexForEdge)})]
    public class InitializeSiteAllocationIndexForEdge : System.Management.Automation.PSCmdlet {
        
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SiteAllocationIndexForEdge");
            EvteTo.Bindings.Nsx.Policy.Model.SiteAllocationIndexForEdge outputObject = new EvteTo.Bindings.Nsx.Policy.Model.SiteAllocationIndexForEdge();
            // No values are copied in, so any result here comes from the object's defaults alone.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = outputObject.Validate();
            if ((validationResults != null) 
                        && validationResults.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult vr in validationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(vr.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, vr));
                }
                // Ends the cmdlet after every result has been written as an error, so no object is
                // output.
                throw new System.ArgumentException();
            }
            // Reached only when Validate returned null or an empty sequence.
            this.WriteObject(outputObject);
        }
    }
}
