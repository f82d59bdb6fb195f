/*
 * Defines the parameterless cmdlet Initialize-PolicyIdsVmStats, which creates a PolicyIdsVmStats
 * using only its constructor. It validates the object and emits it only when validation reports
 * nothing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using OpenApi = EvteTo.Binding.OpenApi;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
    "CA1506:Avoid excessive class coupling",
    Justification="This class needs references to all the other classes in the system.")]
    [Cmdlet(VerbsData.Initialize, "PolicyIdsVmStats")]
    [OutputType(typeof(Model.PolicyIdsVmStats))]
    public class InitializePolicyIdsVmStats : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyIdsVmStats");

            // Nothing is copied onto the object, because the cmdlet declares no parameters.
            var created = new Model.PolicyIdsVmStats();

            var validationResult = created.Validate();
            // A null or empty result passes. Each item otherwise produces one error record
            // carrying its message.
            if (validationResult != null && validationResult.Any()) 
            {
                foreach (var item in validationResult) 
                {
                    WriteError(new ErrorRecord(
                                     new System.ArgumentException(item.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    item));
                }

                // Throwing here prevents an object that failed validation from being written.
                throw new System.ArgumentException();
            }

            WriteObject(created);
        }
    }
}
