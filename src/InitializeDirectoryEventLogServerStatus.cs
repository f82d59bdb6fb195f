/*
 * A PowerShell cmdlet with no parameters. It creates a directory event log server status object
 * holding only its constructor values and runs the object's Validate. It writes the object to the
 * pipeline only when Validate returns no results.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "DirectoryEventLogServerStatus", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DirectoryEventLogServerStatus))]
    public class InitializeDirectoryEventLogServerStatus : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            this.WriteDebug(String.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.DirectoryEventLogServerStatus"));
            var model = new EvteTo.Bindings.Nsx.Policy.Model.DirectoryEventLogServerStatus();

            var results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Each validation result has already been written as its own error. This throw
                // then ends the cmdlet, so the failing object is never written.
                throw new ArgumentException();
            }
            this.WriteObject(model);
        }
    }
}
