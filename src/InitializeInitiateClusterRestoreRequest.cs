/*
 * Emits a new InitiateClusterRestoreRequest built only by its default constructor, since the
 * cmdlet binds no parameters.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "InitiateClusterRestoreRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(InitiateClusterRestoreRequest))]
    public class InitializeInitiateClusterRestoreRequest : PSCmdlet
    {
                
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.InitiateClusterRestoreRequest");
            var data = new EvteTo.Bindings.Nsx.Policy.Model.InitiateClusterRestoreRequest();
            
            // Validation still runs on that default object; if it reports errors, each is written
            // and an ArgumentException ends the call without output.
            var validationResults = data.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var err in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "", ErrorCategory.NotSpecified, err));
                }
                throw new ArgumentException();
            }
            
            WriteObject(data);
        }
        
    }
}
