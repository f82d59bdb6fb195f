/*
 * Builds a PolicyEdgeCluster model object from PowerShell parameters and outputs it after a clean
 * validation. Setters keep each value and mark it as supplied. ProcessRecord creates the object
 * and copies over just the marked values. It then runs Validate, reporting each finding as an
 * error and throwing to stop output if there are any. No parameter is mandatory, so any
 * combination, including none at all, reaches Validate; validation is the only gate on
 * completeness.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// The attributes set the command name Initialize-PolicyEdgeCluster and its declared output
    /// type. ConfirmImpact.None matches that no confirmation is ever requested.
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "PolicyEdgeCluster", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeCluster))]
    public class InitializePolicyEdgeCluster : System.Management.Automation.PSCmdlet {
        #region Cmdlet Parameters
        // Properties to capture cmdlet arguments (C# does not have anonymous structs i.e. class properties cannot employ other class data-types directly)
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        /// <summary>
        /// The flags are what let ProcessRecord copy only the parameters the caller actually bound,
        /// leaving constructor defaults on the rest.
        /// </summary>
        private bool _DescriptionSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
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
        private bool _SelfSpecified = false;
        /// <summary>
        /// EdgeClusterProfile is a plain string and is copied as given. Nothing in this class
        /// checks what it refers to.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String EdgeClusterProfile {
            get {
                return _EdgeClusterProfile;
            }
            set {
                _EdgeClusterProfile = value;
                _EdgeClusterProfileSpecified = true;
            }
        }
        private System.String _EdgeClusterProfile;
        private bool _EdgeClusterProfileSpecified = false;
        /// <summary>
        /// CoreAllocationProfile binds from a member name of the nested enum, matched without
        /// regard to case. An unknown name fails binding before ProcessRecord runs.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeCluster.CoreAllocationProfileEnum CoreAllocationProfile {
            get {
                return _CoreAllocationProfile;
            }
            set {
                _CoreAllocationProfile = value;
                _CoreAllocationProfileSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeCluster.CoreAllocationProfileEnum _CoreAllocationProfile;
        private bool _CoreAllocationProfileSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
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
        private bool _ChildrenSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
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
        private bool _TagsSpecified = false;
        /// <summary>
        /// PasswordManagedByVcf is a Boolean that requires an explicit value. Its flag lets an
        /// explicit $false be copied, distinct from leaving the property at its default.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean PasswordManagedByVcf {
            get {
                return _PasswordManagedByVcf;
            }
            set {
                _PasswordManagedByVcf = value;
                _PasswordManagedByVcfSpecified = true;
            }
        }
        private System.Boolean _PasswordManagedByVcf;
        private bool _PasswordManagedByVcfSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified = false;
        /// <summary>
        /// PolicyEdgeNodes and AllocationRules are optional lists. The list entries are not
        /// inspected here; only Validate can judge them.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeClusterMember> PolicyEdgeNodes {
            get {
                return _PolicyEdgeNodes;
            }
            set {
                _PolicyEdgeNodes = value;
                _PolicyEdgeNodesSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeClusterMember> _PolicyEdgeNodes;
        private bool _PolicyEdgeNodesSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.AllocationRule> AllocationRules {
            get {
                return _AllocationRules;
            }
            set {
                _AllocationRules = value;
                _AllocationRulesSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.AllocationRule> _AllocationRules;
        private bool _AllocationRulesSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private System.String _Id;
        private bool _IdSpecified = false;
        #endregion

        /// <summary>
        /// Runs once per input record, building a new object each time from the parameter state
        /// stored on the cmdlet instance.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeCluster");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeCluster obj = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeCluster();
            // Each property is assigned only if its parameter was bound. For example, passing just
            // -DisplayName and -PolicyEdgeNodes sets two of the thirteen properties and leaves
            // eleven as constructed.
            if(_DescriptionSpecified) {
                obj.Description = Description;
            }
            if(_SelfSpecified) {
                obj.Self = Self;
            }
            if(_EdgeClusterProfileSpecified) {
                obj.EdgeClusterProfile = EdgeClusterProfile;
            }
            if(_CoreAllocationProfileSpecified) {
                obj.CoreAllocationProfile = CoreAllocationProfile;
            }
            if(_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified) {
                obj.Children = Children;
            }
            if(_TagsSpecified) {
                obj.Tags = Tags;
            }
            // Gating on the flag is what lets -PasswordManagedByVcf $false reach the object rather
            // than being treated like an omitted parameter.
            if(_PasswordManagedByVcfSpecified) {
                obj.PasswordManagedByVcf = PasswordManagedByVcf;
            }
            if(_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if(_PolicyEdgeNodesSpecified) {
                obj.PolicyEdgeNodes = PolicyEdgeNodes;
            }
            if(_AllocationRulesSpecified) {
                obj.AllocationRules = AllocationRules;
            }
            if(_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if(_IdSpecified) {
                obj.Id = Id;
            }
            // Validation runs on the complete object, including defaults for every omitted
            // property. A null return is treated as no findings.
            IEnumerable<IValidationResult> result = obj.Validate();
            if(result != null && result.Any()) {
                foreach(IValidationResult vr in result) {
                    // Each finding becomes a separate InvalidArgument error, with the finding as
                    // the target object, so all problems are reported together.
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                // Terminates the command after reporting, so an object that failed validation
                // never reaches the pipeline.
                throw new ArgumentException();
            }
            // Reached only on a clean validation, and writes the object as one pipeline item.
            WriteObject(obj);
        }
    }
}
