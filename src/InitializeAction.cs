/*
 * Builds one Action model from the bound ResourceType parameter and checks it with the model's own
 * Validate call. A valid object is written to the pipeline. Otherwise each validation message is
 * written as a non-terminating error, and then an ArgumentException stops the cmdlet.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using Action = EvteTo.Bindings.Nsx.Policy.Model.Action;

    [Cmdlet(VerbsData.Initialize, "Action")]
    [OutputType(typeof(Action))]
    public class InitializeAction : PSCmdlet
    {
        /// <summary>
        /// Backing value for ResourceType. As an enum, it holds the type's default member until the
        /// parameter binder sets it.
        /// </summary>
        private Action.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// Only the setter sets this flag, so it records whether the binder supplied a value
        /// instead of relying on the enum default.
        /// </summary>
        private System.Boolean _ResourceTypeSpecified;

        /// <summary>
        /// Defines the type of action.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Action.ResourceTypeEnum ResourceType
        {
            get => _ResourceType;
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// Returns a Action constructed from the cmdlet parameters
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Action");
            var o = new Action();

            // ResourceType is mandatory, so PowerShell binds it before this method runs and the
            // flag is normally true here.
            if (_ResourceTypeSpecified)
            {
                o.ResourceType = ResourceType;
            }

            IEnumerable<IValidationResult> validationErrors = o.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult validationError in validationErrors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                throw new ArgumentException();
            }

            WriteObject(o);
        }
    }
}
