/*
 * Creates a PartialPatchConfig model from one required boolean, copies it when bound, validates
 * the object and writes it to the pipeline, or reports the validation messages and throws.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "PartialPatchConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.PartialPatchConfig))]
    public class InitializePartialPatchConfig : PSCmdlet
    {
        [Parameter(Mandatory = true)]
        public bool EnablePartialPatch
        {
            // The flag lets an explicit $false be copied even though it equals the field's
            // default.
            get => _EnablePartialPatch; 
            set { _EnablePartialPatch = value; _EnablePartialPatchSpecified = true; }
        }
        private bool _EnablePartialPatch;
        private bool _EnablePartialPatchSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PartialPatchConfig");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.PartialPatchConfig();
            if(_EnablePartialPatchSpecified)
            {
                VAPIObject.EnablePartialPatch = EnablePartialPatch;
            }
            // A null or empty result from Validate counts as success and leads straight to
            // WriteObject.
            var validationResults = VAPIObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // The ErrorRecord carries the validation result itself as its target object,
                    // and the empty string is passed as its error id.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(VAPIObject);
        }
    }
}
