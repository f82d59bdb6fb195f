using System;
using System.Text.RegularExpressions;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management.Automation.Language;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Represents an external ID list for members in an Group.<p>
    /// Description: This expression class is used to represent the IDs which
    /// are assigned by other system. For example virtual machines (VMs) are
    /// created/deleted by direct calls from VC (by third party/internal
    /// code), NSX Management plane only has the external ID information
    /// about those VMs and it should be added to NSX inventory in order to
    /// provide NSX security and feature capabilities to VMs. NSX grouping
    /// support type of dynamic grouping mechanisms by adding external IDs
    /// into NSX Group and we can apply NSX service capabilities to that
    /// groups.  The API/UI clients provide external_ids field to represent
    /// the list of external IDs that should be added to the NSX inventory.
    /// These external IDs list are apply to virtual machine external ID only
    /// and not bare metal external ID.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ExternalIDExpression", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ExternalIDExpression))]
    public class InitializeExternalIDExpression : PSCmdlet {
        /// <summary>
        /// Each value has a paired flag set by its setter, so an unbound parameter can be told
        /// apart from one bound to null, zero or an empty list.
        /// </summary>
        private String _Description;
        private Boolean _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private Boolean _SelfSpecified;
        private String _DisplayName;
        private Boolean _DisplayNameSpecified;
        /// <summary>
        /// The documented rule is that items must be unique; this cmdlet does not check that
        /// itself.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private Boolean _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private Boolean _TagsSpecified;
        /// <summary>
        /// The documented rule is 1 to 10 unique items.
        /// </summary>
        private List<String> _ExternalIds;
        private Boolean _ExternalIdsSpecified;
        private String _ResourceType;
        private Boolean _ResourceTypeSpecified;
        /// <summary>
        /// Int32 defaults to 0, so _RevisionSpecified is the only way to know whether 0 was passed
        /// on purpose.
        /// </summary>
        private Int32 _Revision;
        private Boolean _RevisionSpecified;
        /// <summary>
        /// An enum field starts at its zero member until bound. Mandatory binding makes PowerShell
        /// prompt or fail when it is missing.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.ExternalIDExpression.MemberTypeEnum _MemberType;
        private Boolean _MemberTypeSpecified;
        private String _Id;
        private Boolean _IdSpecified;
        /// <summary>
        /// Description of this resource<p>
        /// Description: A description of this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// Link to this resource<p>
        /// Description: link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        /// <summary>
        /// Defines a name for this resource<p>
        /// Description: Defines a name for the this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        /// <summary>
        /// Subtrees for this resource<p>
        /// Type: Type is not recognized
        ///
        /// <b>Constraints:</b>
        /// Unique Items Required
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        /// <summary>
        /// Opaque identifiers meaningful to the API user<p>
        /// Type: Type is not recognized
        ///
        /// <b>Constraints:</b>
        /// Unique Items Required
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        /// <summary>
        /// List of external IDs<p>
        /// Type: System.String
        ///
        /// <b>Constraints:</b>
        /// Unique Items Required<br/>Size of items must be 1 - 10, inclusive
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<System.String> ExternalIds {
            get {
                return _ExternalIds;
            }
            set {
                _ExternalIds = value;
                _ExternalIdsSpecified = true;
            }
        }
        /// <summary>
        /// Type of the resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// Generation ID of the resource<p>
        /// Description: Generation ID indicates the number of changes made to
        /// the resource configuration. During update, if the revision
        /// specified in the revision property of a resource is out of date
        /// with the server, the request is rejected. This helps clients
        /// implement optimistic concurrency.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        /// <summary>
        /// Member type<p>
        /// Description: Member type represents the type of member that may be
        /// added in a group.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ExternalIDExpression.MemberTypeEnum MemberType {
            get {
                return _MemberType;
            }
            set {
                _MemberType = value;
                _MemberTypeSpecified = true;
            }
        }
        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        /// <summary>
        /// Creates a new ExternalIDExpression and validates it before writing it to the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ExternalIDExpression");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ExternalIDExpression();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                result.Children = Children;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_ExternalIdsSpecified) {
                result.ExternalIds = ExternalIds;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_MemberTypeSpecified) {
                result.MemberType = MemberType;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            var validationResults = result.Validate();
            // Null or an empty sequence both count as valid.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Every validation problem is reported as a separate non-terminating error,
                    // tagged InvalidArgument with the result as its target.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // The exception ends this record once every problem has been written, so no object
                // is output for it.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
