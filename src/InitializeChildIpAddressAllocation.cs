/*
 * Turns each IpAddressAllocation received from the pipeline or from the parameter into a
 * ChildIpAddressAllocation model object, together with optional common properties. Every setter
 * records its value and raises a Specified flag, and ProcessRecord copies only flagged values onto
 * a fresh object. The other parameters are bound once, so every emitted object gets the same
 * values for them. Each object is validated before output. The first invalid one writes its errors
 * and stops the cmdlet, so later pipeline items are not processed.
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
    /// Cmdlet name Initialize-ChildIpAddressAllocation. ConfirmImpact.None matches the absence of
    /// any ShouldProcess call. OutputType only informs tooling of the emitted type.
    /// </summary>
    [Cmdlet("Initialize", "ChildIpAddressAllocation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildIpAddressAllocation))]
    public class InitializeChildIpAddressAllocation : PSCmdlet
    {
        /// <summary>
        /// Rebound for every object arriving on the pipeline, unlike the other parameters.
        /// </summary>
        private IpAddressAllocation
            _IpAddressAllocation;

        private bool
            _IpAddressAllocationSpecified;

        /// <summary>
        /// Mandatory and pipeline-bound. PowerShell sets this property before each ProcessRecord
        /// call, so its flag is set whenever the copy step runs.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public IpAddressAllocation IpAddressAllocation
        {
            get
            {
                return _IpAddressAllocation;
            }
            set
            {
                _IpAddressAllocation = value;
                // The flags are never cleared. Once any parameter is specified, it stays specified
                // for every later record in the same invocation.
                _IpAddressAllocationSpecified = true;
            }
        }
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
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// A bool has no unset state, so this flag is what lets an explicit false be told apart
        /// from an omitted parameter.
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
        /// Example: -Revision 0 copies 0 onto every emitted object, while leaving it out never
        /// assigns Revision at all.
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
        /// Runs once per piped IpAddressAllocation, or once if the value came as a parameter. Three
        /// piped allocations give three calls and up to three outputs.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Appears only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIpAddressAllocation");

            // A new model object is created on every call, so outputs for different pipeline items
            // are distinct objects.
            var result = new ChildIpAddressAllocation();
            if (_IpAddressAllocationSpecified)
            {
                result.IpAddressAllocation = IpAddressAllocation;
            }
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

            // Validates the object after all flagged properties are in place.
            var results = result.Validate();
            // Both null and an empty sequence mean the object passed.
            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results) {
                    // Each failure is written as a separate non-terminating InvalidArgument error,
                    // with the validation result as target object and an empty error id.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Terminates the whole cmdlet, not just this item. Any pipeline items after the
                // invalid one receive no call.
                throw new ArgumentException();
            }

            // Emits one object for the current pipeline item.
            WriteObject(result);
        }
    }
}
