using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that creates a PolicyBaseHostSwitchProfile object, validates it, and writes it to the
    /// pipeline.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyBaseHostSwitchProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PolicyBaseHostSwitchProfile))]
    public class InitializePolicyBaseHostSwitchProfile : PSCmdlet
    {
        /// <summary>
        /// The description of the resource. Descriptions can be useful when searching for
        /// resource based on its description.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String Description
        {
            get { return _Description; }
            // The setter records that the value was bound, so an explicit null or empty string can
            // be told apart from an omitted parameter.
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
#pragma warning restore CS1591
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Subtree for this type within policy tree containing nested elements.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Subtype indicator for this document. All responses will include this field
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// The _revision property describes the current revision of the resource. To prevent
        /// clients from overwriting each other's changes, PUT operations must include the
        /// current _revision of the resource, which clients should obtain by issuing a GET
        /// operation. If the _revision provided in a PUT request is missing or stale, the
        /// operation will be rejected.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.Int32 Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                // A Revision of 0 counts as specified once bound. The flag is the only way to tell
                // that from an omitted value.
                _RevisionSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Int32 _Revision;
        private bool _RevisionSpecified = false;

        /// <summary>
        /// Unique identifier of this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Runs once per input record and builds a new profile each time.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyBaseHostSwitchProfile");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyBaseHostSwitchProfile();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            var validationResult = result.Validate();
            // Both a null validation result and an empty one let the object through.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var item in validationResult)
                {
                    // All problems are written before the throw, so the caller sees every message
                    // in one run.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Throwing after the error loop ends the record without any output.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
