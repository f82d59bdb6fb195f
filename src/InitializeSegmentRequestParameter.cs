/*
 * Builds a SegmentRequestParameter from two required parameters, validates it, and either writes
 * it to the pipeline or writes the validation errors and stops with an ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "SegmentRequestParameter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SegmentRequestParameter))]
    public class InitializeSegmentRequestParameter : PSCmdlet
    {
        private bool _Force;
        private bool _ForceSpecified;

        /// <summary>
        /// Because the parameter is Mandatory, PowerShell prompts for a missing -Force or rejects
        /// the call before ProcessRecord runs, so _ForceSpecified is true by then; a supplied
        /// $false is still copied.
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool Force
        {
            get { return _Force; }
            set { _Force = value; _ForceSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// A Mandatory string parameter also rejects null or an empty string during binding, since
        /// no AllowNull or AllowEmptyString attribute is present.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentRequestParameter");
            var item = new EvteTo.Bindings.Nsx.Policy.Model.SegmentRequestParameter();
            // Both parameters are mandatory, so both of these copies happen on every run that
            // reaches ProcessRecord.
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_ForceSpecified)
            {
                item.Force = Force;
            }

            var validationResult = item.Validate();

            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // The throw comes only after all messages are written, which keeps the invalid
                // object from being emitted.
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
