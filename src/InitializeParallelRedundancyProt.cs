/*
 * Produces a ParallelRedundancyProt model from one mandatory boolean and writes it to the pipeline
 * once the model's Validate reports nothing. The setter's flag decides whether Enabled is copied,
 * and ProcessRecord builds, checks and outputs in that order.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "ParallelRedundancyProt", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.ParallelRedundancyProt))]
    public class InitializeParallelRedundancyProt : PSCmdlet
    {
        [Parameter(Mandatory = true)]
        public bool Enabled
        {
            // False is both the bool default and a real choice, so the flag set here is what lets
            // ProcessRecord copy an explicit -Enabled:$false rather than treat it as unset.
            get => _Enabled; 
            set { _Enabled = value; _EnabledSpecified = true; }
        }
        private bool _Enabled;
        private bool _EnabledSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ParallelRedundancyProt");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.ParallelRedundancyProt();
            if(_EnabledSpecified)
            {
                VAPIObject.Enabled = Enabled;
            }
            // When validation returns any result, every message is written first and the throw
            // then ends the record without output.
            var validationResults = VAPIObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(VAPIObject);
        }
    }
}
