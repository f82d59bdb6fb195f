/*
 * Wraps each IpAddressBlock, whether piped in or passed by name, in a ChildIpAddressBlock model
 * object. Optional common properties are added from the other parameters. Property setters store
 * values and raise matching flags. ProcessRecord copies only flagged values, validates the object,
 * and either emits it or writes every validation failure and throws. Parameters other than
 * IpAddressBlock are bound once for the invocation, so each output shares their values, and an
 * invalid item halts processing of the rest of the pipeline.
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
    /// Available as Initialize-ChildIpAddressBlock. Nothing asks for confirmation, matching
    /// ConfirmImpact.None, and OutputType just declares the result type for tooling.
    /// </summary>
    [Cmdlet("Initialize", "ChildIpAddressBlock", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildIpAddressBlock))]
    public class InitializeChildIpAddressBlock : PSCmdlet
    {
        /// <summary>
        /// The one value that changes between pipeline records; every other field keeps what was
        /// bound at the start.
        /// </summary>
        private IpAddressBlock
            _IpAddressBlock;

        private bool
            _IpAddressBlockSpecified;

        /// <summary>
        /// Because this is mandatory and accepts pipeline input, PowerShell binds a value before
        /// each ProcessRecord call. The flag check for it in the copy step therefore always
        /// succeeds.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public IpAddressBlock IpAddressBlock
        {
            get
            {
                return _IpAddressBlock;
            }
            set
            {
                _IpAddressBlock = value;
                // Like every flag here, this is set by the setter and never reset, so it reflects
                // whether a value was ever bound during the invocation.
                _IpAddressBlockSpecified = true;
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
        /// Without this flag, -MarkForOverride $false and an absent parameter would look the same,
        /// since both leave false in the field.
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
        /// Example: with -Revision 0 the flag is set and 0 is assigned; with no -Revision the
        /// assignment is skipped, even though the field is 0 both times.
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
                // The list given by the caller is passed on as is, and empty or null still counts
                // as specified.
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
        /// Called once for each piped IpAddressBlock, or once when it is supplied as a named
        /// parameter. Each call builds and emits at most one object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Only visible with debug output turned on.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIpAddressBlock");

            // A fresh object per call; properties without a raised flag are never assigned.
            var result = new ChildIpAddressBlock();
            if (_IpAddressBlockSpecified)
            {
                result.IpAddressBlock = IpAddressBlock;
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

            // Runs after every copy, so the checks see the final object.
            var results = result.Validate();
            // No results, whether null or empty, means the object is valid.
            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results) {
                    // Reports every failure as its own non-terminating InvalidArgument error
                    // before stopping, with the validation result attached as target object and an
                    // empty error id.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops the cmdlet entirely with a terminating error, so neither this object nor
                // any later pipeline item is emitted.
                throw new ArgumentException();
            }

            // Emits the validated object for this record.
            WriteObject(result);
        }
    }
}
