/*
 * Assembles one ChildIpAddressPool model object from parameters and writes it out. Each
 * parameter's setter keeps the value and raises a Specified flag. ProcessRecord copies only the
 * flagged values onto a new object, in declaration order, leaving unflagged properties as the
 * model set them. The object's Validate results decide the outcome: any result is written as an
 * error followed by a terminating exception, while no results lets the object be emitted.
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
    /// Exposed as Initialize-ChildIpAddressPool. ConfirmImpact.None and no ShouldProcess call mean
    /// no confirmation prompt. OutputType documents the result type without enforcing it.
    /// </summary>
    [Cmdlet("Initialize", "ChildIpAddressPool", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildIpAddressPool))]
    public class InitializeChildIpAddressPool : PSCmdlet
    {
        /// <summary>
        /// Field stores the bound value, and the flag after it records that binding happened. Every
        /// later parameter repeats this pairing.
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
                // Raised whenever the setter runs, whatever the value, so an explicitly bound null
                // is copied too.
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// The flag is the only way to distinguish an omitted parameter from an explicit false.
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
        private IpAddressPool
            _IpAddressPool;

        private bool
            _IpAddressPoolSpecified;

        /// <summary>
        /// Mandatory but not pipeline-bound. PowerShell demands it before ProcessRecord, so it is
        /// always copied. It sits among the optional parameters, and ProcessRecord copies it in
        /// that same position.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IpAddressPool IpAddressPool
        {
            get
            {
                return _IpAddressPool;
            }
            set
            {
                _IpAddressPool = value;
                _IpAddressPoolSpecified = true;
            }
        }
        /// <summary>
        /// Example: -Revision 0 results in an explicit assignment of 0, whereas no -Revision leaves
        /// the model's Revision unassigned here, though the field is 0 in both cases.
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
                // Copied whenever bound, even if the list is empty.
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
        /// Invoked once, since no parameter accepts pipeline input, so at most one object is
        /// produced.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written only if debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIpAddressPool");

            // Properties are assigned below only when their flag is set; everything else keeps the
            // constructor's value.
            var result = new ChildIpAddressPool();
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
            if (_IpAddressPoolSpecified)
            {
                result.IpAddressPool = IpAddressPool;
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

            // Called once all flagged properties are assigned, so validation sees the final
            // object.
            var results = result.Validate();
            // Null and empty results are both read as success.
            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results) {
                    // Each result is written as a separate non-terminating InvalidArgument error,
                    // carrying its message and itself as target object, with an empty error id.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after all errors are reported, so the caller sees every message and the
                // invalid object is not output.
                throw new ArgumentException();
            }

            // Only a valid object reaches the pipeline.
            WriteObject(result);
        }
    }
}
