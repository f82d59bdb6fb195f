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
    /// Initializes an object with specified properties of type IPFIXDFWCollectorProfile
    [Cmdlet(VerbsData.Initialize,"IPFIXDFWCollectorProfile")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWCollectorProfile))]
    public class InitializeIPFIXDFWCollectorProfile : PSCmdlet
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
        /// <para type="description">This will be used to link multiple collectors to IPFIXDfwCollectorProfile</para>
        /// <para type="description">Required: true</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWCollector> IpfixDfwCollectors {
            get {
                return _IpfixDfwCollectors;
            }
            // The list is stored by reference, and the flag marks that binding supplied it, even
            // if the list is empty.
            set {
                _IpfixDfwCollectors = value;
                _IpfixDfwCollectorsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWCollector> _IpfixDfwCollectors;
        private bool _IpfixDfwCollectorsSpecified;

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
        /// <para type="description">Generation ID of the resource, which is a number that is changed every time there is a configuration change on the resource either directly by the end user or indirectly triggered by the system.</para>
        /// <para type="description">Required: false</para>
        /// <para type="description">SupportsWildcards: false</para>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            // The flag separates an explicit 0 from an omitted Revision, since both leave the
            // field at 0.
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
        /// Runs once per input record. IpfixDfwCollectors is mandatory, so PowerShell stops or
        /// prompts before this method when it is missing.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWCollectorProfile");
            EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWCollectorProfile result = new EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWCollectorProfile();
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
            if (_IpfixDfwCollectorsSpecified) {
                result.IpfixDfwCollectors = IpfixDfwCollectors;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            
            // Null and an empty sequence are both treated as success.
            IEnumerable<IValidationResult> validationResult = result.Validate();
            
            if (validationResult != null && validationResult.Any()) {
                // All validation messages are written as non-terminating errors before the command
                // stops.
                foreach (IValidationResult valRes in validationResult) {
                    // The error id is empty, and the failing validation result is kept as the
                    // target object.
                    base.WriteError(new ErrorRecord(new System.ArgumentException(valRes.ErrorMessage), "", ErrorCategory.InvalidArgument, valRes));
                }
                // The throw ends the command after the errors. No object reaches the pipeline in
                // that case.
                throw new System.ArgumentException();
            }
            // This is output only when validation produced no results.
            base.WriteObject(result);
        }
    }
}
