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
    /// Initializes an object with specified properties of type IPFIXL2Collector
    [Cmdlet(VerbsData.Initialize,"IPFIXL2Collector")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPFIXL2Collector))]
    public class InitializeIPFIXL2Collector : PSCmdlet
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
        /// <para type="description">Port of collector for IPFIX messages</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public uint CollectorPort {
            get {
                return _CollectorPort;
            }
            // CollectorPort is optional here, so this flag stays false when the port is left out.
            // The field then keeps 0.
            set {
                _CollectorPort = value;
                _CollectorPortSpecified = true;
            }
        }
        private uint _CollectorPort;
        private bool _CollectorPortSpecified;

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
        /// <para type="description">IP Address of collector for IPFIX messages</para>
        /// <para type="description">Required: true</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = true)]
        public string CollectorIpAddress {
            get {
                return _CollectorIpAddress;
            }
            // The parameter is required, so this setter always runs during binding.
            set {
                _CollectorIpAddress = value;
                _CollectorIpAddressSpecified = true;
            }
        }
        private string _CollectorIpAddress;
        private bool _CollectorIpAddressSpecified;

        /// <summary>
        /// <para type="description">Generation ID of the resource, which is a number that is changed every time there is a configuration change on the resource either directly by the end user or indirectly triggered by the system.</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            // The flag tells an explicit Revision of 0 apart from an omitted one.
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
        /// Runs once per input record. Only CollectorIpAddress is mandatory here, unlike the DFW
        /// collector, where the port is also required.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPFIXL2Collector");
            EvteTo.Bindings.Nsx.Policy.Model.IPFIXL2Collector result = new EvteTo.Bindings.Nsx.Policy.Model.IPFIXL2Collector();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_CollectorPortSpecified) {
                result.CollectorPort = CollectorPort;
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
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_CollectorIpAddressSpecified) {
                result.CollectorIpAddress = CollectorIpAddress;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            
            // Null or empty results both count as success.
            IEnumerable<IValidationResult> validationResult = result.Validate();
            
            if (validationResult != null && validationResult.Any()) {
                // Every validation problem is written before the command stops.
                foreach (IValidationResult valRes in validationResult) {
                    // This is a non-terminating error with an empty id that keeps the validation
                    // result as its target.
                    base.WriteError(new ErrorRecord(new System.ArgumentException(valRes.ErrorMessage), "", ErrorCategory.InvalidArgument, valRes));
                }
                // Thrown after the errors, so the object is not emitted when any problem was
                // found.
                throw new System.ArgumentException();
            }
            // This is emitted only when Validate reported nothing.
            base.WriteObject(result);
        }
    }
}
