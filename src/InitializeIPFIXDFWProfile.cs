namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Linq;
    using EvteTo.Bindings.Nsx.Policy.Model;
    
    /// <summary>
    /// Initializes an object with specified properties of type IPFIXDFWProfile
    [Cmdlet(VerbsData.Initialize,"IPFIXDFWProfile")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWProfile))]
    public class InitializeIPFIXDFWProfile : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Description of this resource.</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Self resource link</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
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
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">If an IPFIX packet is not generated in the active_flow_export_ timeout period for an active flow, IPFIX packet will be forcefully generated</para>
        /// <para type="description">Required: true</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = true)]
        public int ActiveFlowExportTimeout {
            get {
                return _ActiveFlowExportTimeout;
            }
            // int accepts negative and zero timeouts at binding, and no range check happens in
            // this class.
            set {
                _ActiveFlowExportTimeout = value;
                _ActiveFlowExportTimeoutSpecified = true;
            }
        }
        private int _ActiveFlowExportTimeout;
        private bool _ActiveFlowExportTimeoutSpecified;

        /// <summary>
        /// <para type="description">Defines a recommended display_name for the resource.</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Nested list of child resources associated with the object</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Priority of this resource. The range is from 0 (low) to 1 (high). This is a concept in Policy Manager which identifies the order in which resource's configuration are executed compared to others. Higher priority resource's configuration will be executed before low priority resource. Note: This attribute was never used from UI and is only visible in API.</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public uint Priority {
            get {
                return _Priority;
            }
            // uint rejects negative input at binding, but any non-negative value, such as 5, binds
            // without a range check here.
            set {
                _Priority = value;
                _PrioritySpecified = true;
            }
        }
        private uint _Priority;
        private bool _PrioritySpecified;

        /// <summary>
        /// <para type="description">Type of the resource.</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">This will be path of IPFIXDFWCollectorProfile in order to specify collectors for DFW</para>
        /// <para type="description">Required: true</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = true)]
        public string IpfixDfwCollectorProfilePath {
            get {
                return _IpfixDfwCollectorProfilePath;
            }
            set {
                _IpfixDfwCollectorProfilePath = value;
                _IpfixDfwCollectorProfilePathSpecified = true;
            }
        }
        private string _IpfixDfwCollectorProfilePath;
        private bool _IpfixDfwCollectorProfilePathSpecified;

        /// <summary>
        /// <para type="description">Generation ID of the resource, which is a number that is changed every time there is a configuration change on the resource either directly by the end user or indirectly triggered by the system.</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            // The flag keeps an explicit Revision of 0 distinct from an omitted one.
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Unique identifier of this resource.</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">The ObservationDomainId in the IPFIX header uniquely identifies the IPFIX observation domain. This is an optional field and default value is zero</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public uint ObservationDomainId {
            get {
                return _ObservationDomainId;
            }
            // The flag marks an explicit value, so a deliberate 0 is distinguishable from the
            // default 0.
            set {
                _ObservationDomainId = value;
                _ObservationDomainIdSpecified = true;
            }
        }
        private uint _ObservationDomainId;
        private bool _ObservationDomainIdSpecified;

        /// <summary>
        /// Runs per input record. ActiveFlowExportTimeout and IpfixDfwCollectorProfilePath are
        /// mandatory, so binding fails or prompts before reaching here without them.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWProfile");
            EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWProfile result = new EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWProfile();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_ActiveFlowExportTimeoutSpecified) {
                result.ActiveFlowExportTimeout = ActiveFlowExportTimeout;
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
            if (_PrioritySpecified) {
                result.Priority = Priority;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_IpfixDfwCollectorProfilePathSpecified) {
                result.IpfixDfwCollectorProfilePath = IpfixDfwCollectorProfilePath;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_ObservationDomainIdSpecified) {
                result.ObservationDomainId = ObservationDomainId;
            }
            
            // Null or no entries means the object is emitted.
            IEnumerable<IValidationResult> validationResult = result.Validate();
            
            if (validationResult != null && validationResult.Any()) {
                // All messages are reported before stopping, so several problems show in one run.
                foreach (IValidationResult valRes in validationResult) {
                    // Each message is wrapped as an InvalidArgument error with an empty id and the
                    // validation result as target.
                    base.WriteError(new ErrorRecord(new System.ArgumentException(valRes.ErrorMessage), "", ErrorCategory.InvalidArgument, valRes));
                }
                // This terminating throw carries no message. The detail is only in the errors
                // written above.
                throw new System.ArgumentException();
            }
            // This is reached only when validation returned nothing.
            base.WriteObject(result);
        }
    }
}
