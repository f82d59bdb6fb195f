/*
 * Builds an Injection that pairs a policy property Key with an InjectionValue, then writes it out
 * once the model has validated itself. Value is accepted from the pipeline, so ProcessRecord runs
 * once per piped InjectionValue and emits one Injection per item, each with the same Key.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "Injection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Injection))]
    public class InitializeInjection : PSCmdlet
    {
        
        /// <summary>
        /// Value of original property
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.InjectionValue Value
        {
            get { return _Value; }
            // Once any value is bound, this flag stays true for the rest of the call; each later
            // pipeline item overwrites _Value before its own ProcessRecord runs.
            set { _Value = value; _ValueSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.InjectionValue _Value;
        private bool _ValueSpecified;
        /// <summary>
        /// Original policy property name
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String Key
        {
            get { return _Key; }
            set { _Key = value; _KeySpecified = true; }
        }
        private System.String _Key;
        private bool _KeySpecified;
        
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Injection");
            // A fresh model per record keeps Injections that were already emitted unchanged by
            // later pipeline items.
            var data = new EvteTo.Bindings.Nsx.Policy.Model.Injection();
            
            if (_ValueSpecified)
            {
                data.Value = Value;
            }
            
            if (_KeySpecified)
            {
                data.Key = Key;
            }
            
            var validationResults = data.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var err in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "", ErrorCategory.NotSpecified, err));
                }
                // Throwing here is terminating, so pipeline items after the first invalid one are
                // not processed.
                throw new ArgumentException();
            }
            
            WriteObject(data);
        }
        
    }
}
