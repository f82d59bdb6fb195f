/*
 * Builds one ChildIdsThresholdConfig model object from PowerShell parameters and writes it to the
 * pipeline. Each parameter is a property backed by a private field and a flag that its setter
 * raises. ProcessRecord copies onto the new object only the properties whose flag is set, so
 * omitted parameters never overwrite the model's own defaults. The filled object is then passed to
 * its Validate method. Any validation result is reported as an error and stops the cmdlet;
 * otherwise the object is emitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace  EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed as the Initialize-ChildIdsThresholdConfig cmdlet. ConfirmImpact.None matches the
    /// fact that nothing here calls ShouldProcess. OutputType only advertises the emitted type to
    /// tooling and does not enforce it.
    /// </summary>
    [Cmdlet("Initialize", "ChildIdsThresholdConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildIdsThresholdConfig))]
    public class InitializeChildIdsThresholdConfig : PSCmdlet
    {
        /// <summary>
        /// Every parameter uses the same pair: a backing field that holds the bound value and a
        /// matching Specified flag that records whether PowerShell bound it at all.
        /// </summary>
        private string
            _Description;

        private bool
            _DescriptionSpecified;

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
                // The flag is raised on any assignment, including null, so ProcessRecord copies
                // whatever was bound instead of testing the value itself.
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// A bool cannot express "not given" on its own. Without _MarkForOverrideSpecified, an
        /// omitted parameter and an explicit -MarkForOverride $false would both read false.
        /// </summary>
        private bool
            _MarkForOverride;

        private bool
            _MarkForOverrideSpecified;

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
        private PolicyRequestParameter
            _RequestParameter;

        private bool
            _RequestParameterSpecified;

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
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
        private IdsThresholdConfig
            _IdsThresholdConfig;

        private bool
            _IdsThresholdConfigSpecified;

        /// <summary>
        /// This is the only mandatory parameter. PowerShell prompts for it or fails binding before
        /// ProcessRecord runs, so its flag is already set when the copy step checks it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsThresholdConfig IdsThresholdConfig
        {
            get
            {
                return _IdsThresholdConfig;
            }
            set
            {
                _IdsThresholdConfig = value;
                _IdsThresholdConfigSpecified = true;
            }
        }
        private string
            _ResourceType;

        private bool
            _ResourceTypeSpecified;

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
        private SelfResourceLink
            _Self;

        private bool
            _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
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
        /// <summary>
        /// Example: -Revision 0 sets the flag and copies 0 onto the result. Leaving -Revision out
        /// leaves Revision as the model's constructor set it, even though the field reads 0 in both
        /// cases.
        /// </summary>
        private int
            _Revision;

        private bool
            _RevisionSpecified;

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
        private string
            _DisplayName;

        private bool
            _DisplayNameSpecified;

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
        private string
            _Id;

        private bool
            _IdSpecified;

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
        private List<Tag>
            _Tags;

        private bool
            _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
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
        private bool
            _MarkedForDelete;

        private bool
            _MarkedForDeleteSpecified;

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
        /// Runs once per input record. Since no parameter here takes pipeline input, that means
        /// once per invocation, producing exactly one object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsThresholdConfig");

            // Each guarded assignment below is independent, and properties whose flag is unset are
            // left untouched.
            var result = new ChildIdsThresholdConfig();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                result.RequestParameter = RequestParameter;
            }
            if (_IdsThresholdConfigSpecified)
            {
                result.IdsThresholdConfig = IdsThresholdConfig;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = MarkedForDelete;
            }

            // Validation runs after all copies, so it sees the object exactly as it would be
            // emitted.
            var results = result.Validate();
            // A null result and an empty result are both treated as valid.
            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results) {
                    // Each failure becomes a non-terminating error with an empty error id,
                    // category InvalidArgument, and the validation result itself as target object.
                    // Two failures therefore give two error records the caller can inspect.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The message-less exception stops the cmdlet with a terminating error only after
                // every individual message has been written, so an invalid object is never output.
                throw new ArgumentException();
            }

            // Reached only when validation reported nothing.
            WriteObject(result);
        }
    }
}
