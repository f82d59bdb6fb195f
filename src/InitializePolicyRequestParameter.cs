/*
 * Builds a PolicyRequestParameter from its one mandatory ResourceType parameter and writes it to
 * the pipeline. The setter records that ResourceType was bound, and ProcessRecord copies it onto a
 * fresh object only under that flag. It then runs the object's Validate; each returned entry is
 * written as an error, followed by an exception, so nothing is emitted in that case.
 */
#pragma warning disable CS0108, CS0114, CS1591, CS8632, IDE0011, IDE0022, IDE0040, IDE0053, IDE1006

using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the properties of the `PolicyRequestParameter` object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyRequestParameter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter))]
    public class InitializePolicyRequestParameter : PSCmdlet
    {
        #pragma warning disable IDE1006
        #pragma warning restore IDE1006
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter
            {
            };
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // The error id is empty and the validation entry itself is attached as the
                    // target object, so callers can see from the error record which entry failed.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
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
