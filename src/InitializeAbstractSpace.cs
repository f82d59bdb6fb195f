namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds an AbstractSpace and emits it only after it passes validation. Each
    /// parameter has a matching Specified flag, so an unset parameter can be told apart from one
    /// set to its default value.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AbstractSpace")]
    [OutputType(typeof(AbstractSpace))]
    public class InitializeAbstractSpace : PSCmdlet
    {
        private System.String _Description;
        /// <summary>
        /// The setter raises this flag even when the value given is null, so "specified" means
        /// "bound by the caller", not "non-null".
        /// </summary>
        private System.Boolean _DescriptionSpecified;

        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get => _Description;
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;

        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get => _Self;
            set { _Self = value; _SelfSpecified = true; }
        }

        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;

        /// <summary>
        /// Defines a name for this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get => _DisplayName;
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private System.Boolean _ChildrenSpecified;

        /// <summary>
        /// Intent objects to be patched inside an AbstractSpace are wrapped inside ChildPolicyConfigResource with resourceType, Id and marked_for_delete attribute. While adding or updating a child object, resource_type and Id of child should be provided along with its definition.   To delete a subtree, root of the subtree should be patched with \&quot;marked_for_delete\&quot; set to \&quot;true\&quot;.    Infra APIs can accept multiple intent objects , so that sub-tree of objects can be patched under Infra. While fetching an AbstractSpace object, supported query param \&quot;type\&quot; can be used to retrieve all children of given resource type recursively. Passing \&quot;type\&quot; will return a list with each entry containing the resource (of type defined in path) and its children of type defined in \&quot;type\&quot; param.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get => _Children;
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private System.Collections.Generic.List<Tag> _Tags;
        private System.Boolean _TagsSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user. If the system has a mechanism for synchronizing NSGroup membership criteria with external system then tags can be used to specify identifiers meaningful at the API user&#39;s site for particular groups. These would then appear in the FQDNs of those groups. Each tag object consists of a \&quot;scope\&quot; string which identifies the usage domain of the tags and an array of \&quot;tags\&quot; strings, which are the actual tags. Each tag is limited to 256 characters. The number of tags is limited only by scale considerations. Other objects may also support use of tags, and if so then that then a query can be run on all such tagged objects.  For example \&quot;GET /api/v1/ns-groups?scope&#x3D;&lt;value&gt;&amp;tag&#x3D;&lt;value&gt;&amp;populate_references&#x3D;true\&quot;. See [section on tag query](#tag-queries) for more details
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get => _Tags;
            set { _Tags = value; _TagsSpecified = true; }
        }

        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;

        /// <summary>
        /// Represents Resource type
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get => _ResourceType;
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// An enum field starts at the enum's zero value, so only the flag below shows whether the
        /// caller chose a strategy.
        /// </summary>
        private AbstractSpace.ConnectivityStrategyEnum _ConnectivityStrategy;
        private System.Boolean _ConnectivityStrategySpecified;

        /// <summary>
        /// ConnectivityStrategy is to allow/disallow communication between enforcement_points through a realization bridge. ConnectivityStrategy is attached to either Project or Infra. If ConnectivityStrategy is attached to Infra, then the value will apply to all enforcement point within the Infra. If it is attached to Project, it will apply to all enforcement_points within the project. Default values if ConnectivityStrategy is not set on object are: NONE for Project, and WHITELIST for Infra.
        /// </summary>
        [Parameter(Mandatory = false)]
        public AbstractSpace.ConnectivityStrategyEnum ConnectivityStrategy
        {
            get => _ConnectivityStrategy;
            set { _ConnectivityStrategy = value; _ConnectivityStrategySpecified = true; }
        }

        /// <summary>
        /// A bound Revision of 0 and an unbound one hold the same number; only the flag tells them
        /// apart.
        /// </summary>
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;

        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is read-only.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get => _Revision;
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private System.String _Id;
        private System.Boolean _IdSpecified;

        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get => _Id;
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// Returns a new AbstractSpace
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug text names the source and target types so the object's origin can be
            // traced in -Debug output.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AbstractSpace");
            var o = new AbstractSpace();
            if (_DescriptionSpecified)
            {
                o.Description = Description;
            }
            if (_SelfSpecified)
            {
                o.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                o.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                o.Children = Children;
            }
            if (_TagsSpecified)
            {
                o.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                o.ResourceType = ResourceType;
            }
            if (_ConnectivityStrategySpecified)
            {
                o.ConnectivityStrategy = ConnectivityStrategy;
            }
            if (_RevisionSpecified)
            {
                o.Revision = Revision;
            }
            if (_IdSpecified)
            {
                o.Id = Id;
            }

            IEnumerable<IValidationResult> validationErrors = o.Validate();
            // Validate may return null or an empty sequence; both mean the object is accepted.
            if (validationErrors != null && validationErrors.Any())
            {
                // Every failure is written before stopping, so the caller sees all problems at
                // once rather than only the first.
                foreach (IValidationResult validationError in validationErrors)
                {
                    // The validation result rides along as the target object, so a caller can
                    // inspect which rule failed. The error id is left empty.
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                // Throwing after the errors ends the command, so an invalid object is never
                // written to the pipeline.
                throw new ArgumentException();
            }

            // This is reached only when validation reported no errors.
            WriteObject(o);
        }
    }
}
