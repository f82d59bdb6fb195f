/*
 * Builds a PolicyPktCapResource for the PowerShell pipeline from a single mandatory ResourceType
 * parameter. Binding ResourceType runs its setter, which stores the value and raises a flag.
 * ProcessRecord copies the value only when that flag is set, then asks the new object to validate
 * itself. It either writes the object out or reports each validation message and stops.
 */
#pragma warning disable CS0108, CS0114, CS1591, CS8632, IDE0011, IDE0022, IDE0040, IDE0053, IDE1006

using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the properties of the `PolicyPktCapResource` object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyPktCapResource", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyPktCapResource))]
    public class InitializePolicyPktCapResource : PSCmdlet
    {
        #pragma warning disable IDE1006
        #pragma warning restore IDE1006
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyPktCapResource");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyPktCapResource
            {
            };
            // Because ResourceType is mandatory, PowerShell binds it before ProcessRecord in a
            // normal call, so this branch runs; the flag still keeps an unbound value from
            // overwriting the model's initial one.
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown only after every message has its own error record, so the caller sees all
                // problems; it ends the command, so WriteObject below is skipped.
                throw new ArgumentException();
            }
            this.WriteObject(result);
        }
        #pragma warning disable IDE1006, IDE0060
        [Parameter(Mandatory = true)]
        public string ResourceType {
            get { return _ResourceType;}
            set {
              _ResourceType = value;
              _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
    }
}
