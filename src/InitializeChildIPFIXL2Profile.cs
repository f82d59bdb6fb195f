/*
 * Builds one ChildIPFIXL2Profile model from PowerShell parameters and writes it to the pipeline.
 * Each parameter setter stores its value and raises a matching Specified flag. ProcessRecord
 * copies onto a fresh model only the values whose flag is set, so parameters the caller never
 * passed stay at the model's initial values. The model is then checked with Validate. Any failures
 * are written as errors before the cmdlet stops with an exception, and only a model with no
 * failures is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using bindingsModel = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// The verb and noun form the command name Initialize-ChildIPFIXL2Profile, and OutputType lets
    /// Get-Command and tab completion report the type that WriteObject emits.
    /// </summary>
    [Cmdlet("Initialize", "ChildIPFIXL2Profile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(bindingsModel.ChildIPFIXL2Profile))]
    public class InitializeChildIPFIXL2Profile : PSCmdlet
    {
        /// <summary>
        /// Each backing field is paired with a Specified flag that only its property setter sets.
        /// This lets the cmdlet tell an omitted parameter from one passed with a default-looking
        /// value such as null, false or 0.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private bindingsModel.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private bindingsModel.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private bindingsModel.IPFIXL2Profile _IPFIXL2Profile;
        private bool _IPFIXL2ProfileSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<bindingsModel.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// All parameter properties share this shape: PowerShell calls the setter while binding
        /// arguments, and the setter both stores the value and marks it as specified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get
            {
                return _MarkForOverride;
            }

            set
            {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bindingsModel.PolicyRequestParameter RequestParameter
        {
            get
            {
                return _RequestParameter;
            }

            set
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }

            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bindingsModel.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }

            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }

            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }

            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// This is the only mandatory parameter, so PowerShell refuses or prompts for a call
        /// without it before ProcessRecord runs, and its flag is set by the time the model is
        /// built.
        /// </summary>
        [Parameter(Mandatory = true)]
        public bindingsModel.IPFIXL2Profile IPFIXL2Profile
        {
            get
            {
                return _IPFIXL2Profile;
            }

            set
            {
                _IPFIXL2Profile = value;
                _IPFIXL2ProfileSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<bindingsModel.Tag> Tags
        {
            get
            {
                return _Tags;
            }

            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get
            {
                return _MarkedForDelete;
            }

            set
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// A new model is created on each call, so nothing from an earlier run carries into the
        /// emitted object except the bound parameter fields themselves.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXL2Profile");
            var model = new bindingsModel.ChildIPFIXL2Profile();
            // Copying is gated on the flag rather than on the value, so a parameter passed
            // explicitly as null is still written onto the model.
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            // For example, -MarkForOverride:$false sets the flag and writes false, while leaving
            // the parameter out leaves model.MarkForOverride at the model's initial value.
            if (_MarkForOverrideSpecified)
            {
                model.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                model.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_IPFIXL2ProfileSpecified)
            {
                model.IPFIXL2Profile = IPFIXL2Profile;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                model.MarkedForDelete = MarkedForDelete;
            }

            // Perform basic bindings validation of output object.
            var validationResult = model.Validate();
            // Validate may return null or an empty collection, and both count as a pass; the null
            // test keeps Any from running on null.
            if (validationResult != null && validationResult.Any())
            {
                // Every failure is written before stopping, so the caller sees all problems in one
                // run instead of only the first.
                foreach (var v in validationResult)
                {
                    // Each failure becomes a non-terminating error in the InvalidArgument
                    // category, with an empty error ID and the validation result itself as the
                    // target object.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }

                // The bare exception ends the cmdlet once the individual messages are out, so an
                // invalid model is never handed to WriteObject.
                throw new ArgumentException();
            }

            // Reached only when validation reported nothing; the model goes to the output pipeline
            // as a single object.
            WriteObject(model);
        }
    }
}
