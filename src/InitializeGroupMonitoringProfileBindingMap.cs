using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvtetoPolicyModel = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Used to initialize EvteTo.Bindings.Nsx.Policy.Model.GroupMonitoringProfileBindingMap.
    /// </summary>
    [Cmdlet("Initialize", "GroupMonitoringProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.GroupMonitoringProfileBindingMap))]
    public class InitializeGroupMonitoringProfileBindingMap : PSCmdlet {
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
        private List<EvtetoPolicyModel.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// The three profile paths are all optional and independent. Any subset of them, including
        /// none, can be bound.
        /// </summary>
        private string _PortMirroringProfilePath;
        private bool _PortMirroringProfilePathSpecified;
        private List<EvtetoPolicyModel.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _IpfixL2ProfilePath;
        private bool _IpfixL2ProfilePathSpecified;
        private string _IpfixDfwProfilePath;
        private bool _IpfixDfwProfilePathSpecified;
        /// <summary>
        /// An omitted Revision reads 0, and only _RevisionSpecified shows whether 0 was actually
        /// passed.
        /// </summary>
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
        /// <para type="description">Paths of direct children that replace any previous values set for Children property</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Port Mirroring profile path Ignored if discovered_group_type profile is applied on all ports in the group Profile should be of type PortMirroringProfile</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string PortMirroringProfilePath {
            get { return _PortMirroringProfilePath; }
            set { _PortMirroringProfilePath = value; _PortMirroringProfilePathSpecified = true; }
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
        /// <para type="description">IPFix profile path for Switch/LogicalSwitch Profile should be of type IpfixSwitch</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IpfixL2ProfilePath {
            get { return _IpfixL2ProfilePath; }
            set { _IpfixL2ProfilePath = value; _IpfixL2ProfilePathSpecified = true; }
        }
        /// <summary>
        /// <para type="description">IPFix profile path for DFW Profile should be of type IpfixDfw</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IpfixDfwProfilePath {
            get { return _IpfixDfwProfilePath; }
            set { _IpfixDfwProfilePath = value; _IpfixDfwProfilePathSpecified = true; }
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
        /// Runs once per input record and writes at most one GroupMonitoringProfileBindingMap.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GroupMonitoringProfileBindingMap");
            var outValue = new EvteTo.Bindings.Nsx.Policy.Model.GroupMonitoringProfileBindingMap();
            if (_DescriptionSpecified) {
                outValue.Description = Description;
            }
            if (_SelfSpecified) {
                outValue.Self = Self;
            }
            if (_DisplayNameSpecified) {
                outValue.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                outValue.Children = Children;
            }
            if (_PortMirroringProfilePathSpecified) {
                outValue.PortMirroringProfilePath = PortMirroringProfilePath;
            }
            if (_TagsSpecified) {
                outValue.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                outValue.ResourceType = ResourceType;
            }
            if (_IpfixL2ProfilePathSpecified) {
                outValue.IpfixL2ProfilePath = IpfixL2ProfilePath;
            }
            if (_IpfixDfwProfilePathSpecified) {
                outValue.IpfixDfwProfilePath = IpfixDfwProfilePath;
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
                // Each problem becomes its own InvalidArgument error, so a caller can see every
                // rule that failed.
                foreach(var valid in valids) {
                    base.WriteError(new ErrorRecord(new ArgumentException(valid.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, valid));
                }
                // Stops the command after reporting, so WriteObject runs only for an object with
                // no validation problems.
                throw new ArgumentException();
            }
            base.WriteObject(outValue);
        }
    }
}
