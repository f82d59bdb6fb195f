/*
 * Creates an InjectionValue whose only value set here is its resource type, validates it and
 * outputs it.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "InjectionValue", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(InjectionValue))]
    public class InitializeInjectionValue : PSCmdlet
    {
        
        /// <summary>
        /// The type of this resource.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.InjectionValue.ResourceTypeEnum ResourceType
        {
            get { return _ResourceType; }
            // ResourceType is Mandatory and typed as the model's own enum, so PowerShell must
            // convert the argument to a member of that enum or binding fails before ProcessRecord.
            // Therefore this flag is always set when the copy below runs.
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.InjectionValue.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.InjectionValue");
            var data = new EvteTo.Bindings.Nsx.Policy.Model.InjectionValue();
            
            if (_ResourceTypeSpecified)
            {
                data.ResourceType = ResourceType;
            }
            
            // Any errors from Validate are written one by one, and an ArgumentException then ends
            // the call without output.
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
