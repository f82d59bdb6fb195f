using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that creates a PolicyContextProfile object, validates it, and writes it to the
    /// pipeline.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyContextProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PolicyContextProfile))]
    public class InitializePolicyContextProfile : PSCmdlet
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
        /// Attributes that constitute a context profile. Only L7 and domain name attribute
        /// subattribute class is supported. Only? these attribute subattribute class combinations
        /// are supported in context profiles.
        /// <br/> 
        /// - attribute class : L7, attribute subattribute class List {APP_ID,DOMAIN_NAME,URL_CATEGORY}
        /// <br/> 
        /// - attribute class : domain name, attribute subattribute class: List {DNS_SERVER_NAME,HTTP_RESPONSE_CONTENT_TYPE,HTTP_RESPONSE_SERVER_NAME,
        /// PEER_CERTIFICATE_COMMON_NAME,PEER_CERTIFICATE_CONTENT_TYPE,SNI}
        /// </summary>
        [Parameter(Mandatory = true)]
#pragma warning disable CS1591
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicyAttributes> Attributes
        {
            // Attributes is Mandatory, so PowerShell requires a value before ProcessRecord runs.
            // An empty list is still accepted by binding.
            get { return _Attributes; }
            set
            {
                // Binding a list marks it as specified even when the list is empty.
                _Attributes = value;
                _AttributesSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicyAttributes> _Attributes;
        private bool _AttributesSpecified;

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
        /// Runs once per input record and creates a new context profile each time.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyContextProfile");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyContextProfile();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_AttributesSpecified)
            {
                result.Attributes = Attributes;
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
            // A null validation result is treated as no problems.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var item in validationResult)
                {
                    // Each validation problem is reported separately, so several missing or
                    // invalid fields all show up together.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // The throw follows the loop so that every error is written before processing
                // stops.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
