/*
 * Builds a PolicyResourceReference from two optional strings, a target type and a target id, and
 * writes it to the pipeline. Setting either property marks it as specified, and ProcessRecord
 * copies only marked values onto a new object before calling its Validate method. Any validation
 * entries are written as separate errors and an ArgumentException follows, so no object is emitted
 * then.
 */
#pragma warning disable CS0108, CS0114, CS1591, CS8632, IDE0011, IDE0022, IDE0040, IDE0053, IDE1006

using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the properties of the `PolicyResourceReference` object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyResourceReference", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyResourceReference))]
    public class InitializePolicyResourceReference : PSCmdlet
    {
        #pragma warning disable IDE1006
        #pragma warning restore IDE1006
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyResourceReference");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyResourceReference
            {
            };
            // Both fields are members of ResourceReference.
            if (_TargetTypeSpecified)
            {
                result.TargetType = TargetType;
            }
            // The two fields are copied independently, so passing only TargetId yields an object
            // whose target type keeps the model's initial value.
            if (_TargetIdSpecified)
            {
                result.TargetId = TargetId;
            }
            var validationResults = result.Validate();
            // Whether an object with neither field set is accepted is decided entirely by
            // Validate; this method adds no check of its own.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            this.WriteObject(result);
        }
        #pragma warning disable IDE1006, IDE0060
        /// <summary>
        /// Neither parameter is mandatory, so PowerShell never prompts for them.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string TargetType {
            get { return _TargetType;}
            set {
              _TargetType = value;
              _TargetTypeSpecified = true;
            }
        }
        private string _TargetType;
        private bool _TargetTypeSpecified;
        [Parameter(Mandatory = false)]
        public string TargetId {
            get { return _TargetId;}
            set {
              _TargetId = value;
              _TargetIdSpecified = true;
            }
        }
        private string _TargetId;
        private bool _TargetIdSpecified;
    }
}
