/*
 * Creates a SubjectAltNames model object with no caller input and runs its Validate method. The
 * object is written to the pipeline only when no validation results come back. Otherwise each
 * result is written as an InvalidArgument error and an ArgumentException is thrown.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "SubjectAltNames", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SubjectAltNames))]
    public class InitializeSubjectAltNames : PSCmdlet {

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubjectAltNames");
            SubjectAltNames obj = new SubjectAltNames();

            // No property is set, so the outcome depends only on the model's defaults.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
