using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvtetoPolicyModel = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Used to initialize EvteTo.Bindings.Nsx.Policy.Model.GroupDiscoveryProfileBindingMap.
    /// </summary>
    [Cmdlet("Initialize", "GroupDiscoveryProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.GroupDiscoveryProfileBindingMap))]
    public class InitializeGroupDiscoveryProfileBindingMap : PSCmdlet {
        /// <summary>
        /// Each parameter pairs a backing field with a Specified flag that only its setter sets.
        /// This separates an omitted parameter from one passed with a default such as 0 or null.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private EvtetoPolicyModel.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Sequence number is 64-bit, unlike Revision, which is int. An omitted value reads 0 and
        /// leaves the flag false.
        /// </summary>
        private Int64 _SequenceNumber;
        private bool _SequenceNumberSpecified;
        private List<EvtetoPolicyModel.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvtetoPolicyModel.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// ProfilePath is the only mandatory parameter here, so the shell prompts for it when it is
        /// missing.
        /// </summary>
        private string _ProfilePath;
        private bool _ProfilePathSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvtetoPolicyModel.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Defines a human readable name for the resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Allows defining sequence in which bindings will be resolved. For example: Binding A:at sequence Number 1 Group_x to LogicalPortX &amp; Binding B:at sequence Number 2 group_X to LogicalPortY should be applied in sequence defined. For overlapping bindings it is responsibility of user to define sequence.E.g a. DiscoveryResource: group_A setting: settingA sequence: 1 (Highest priority though setting is setting_1) b. DiscoveryResource: group_A setting: setting_1 sequence: 2. If sequence is defined then fabric will evaluate sequence of binding first and apply settings accordingly.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Int64 SequenceNumber {
            get { return _SequenceNumber; }
            set { _SequenceNumber = value; _SequenceNumberSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Paths of direct children that replace any previous values set for Children property</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Defines the original type used to create this subclass. This enables JSON payload for subclasses to be parsed correctly.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Group Discovery profile path Profile should be of type GroupDiscoveryProfile.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ProfilePath {
            get { return _ProfilePath; }
            set { _ProfilePath = value; _ProfilePathSpecified = true; }
        }
        /// <summary>
        /// <para type="description">The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PolicyResources supports optimistic locking. This property must be provided in order for an update to be processed. For read operations, this property is only required inside the container or member expression. Requests that contain the _revision property but do not match the revision of the targeted member will be rejected.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        /// <summary>
        /// Runs once per input record and writes at most one GroupDiscoveryProfileBindingMap.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GroupDiscoveryProfileBindingMap");
            var outValue = new EvteTo.Bindings.Nsx.Policy.Model.GroupDiscoveryProfileBindingMap();
            if (_DescriptionSpecified) {
                outValue.Description = Description;
            }
            if (_SelfSpecified) {
                outValue.Self = Self;
            }
            if (_DisplayNameSpecified) {
                outValue.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified) {
                outValue.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified) {
                outValue.Children = Children;
            }
            if (_TagsSpecified) {
                outValue.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                outValue.ResourceType = ResourceType;
            }
            if (_ProfilePathSpecified) {
                outValue.ProfilePath = ProfilePath;
            }
            if (_RevisionSpecified) {
                outValue.Revision = Revision;
            }
            if (_IdSpecified) {
                outValue.Id = Id;
            }
            var valids = outValue.Validate();
            // A null or empty result means the object passed validation.
            if (valids != null && valids.Any()) {
                // Each problem is written as a separate InvalidArgument error, with the validation
                // result as its target.
                foreach(var valid in valids) {
                    base.WriteError(new ErrorRecord(new ArgumentException(valid.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, valid));
                }
                // Thrown after all errors are written. It stops the command before WriteObject.
                throw new ArgumentException();
            }
            base.WriteObject(outValue);
        }
    }
}
