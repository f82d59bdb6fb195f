namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// <para type="synopsis">Anti-Virus(MPS) Service VM configuration for a specific OVF spec and StorageId. <see cref="MpsSvmDeploymentSpec"/></para>
    /// <para type="description">Anti-Virus(MPS) Service VM configuration for a specific OVF spec and StorageId. <see cref="MpsSvmDeploymentSpec"/></para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "MpsSvmDeploymentSpec", SupportsShouldProcess=false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.MpsSvmDeploymentSpec))]
    public class InitializeMpsSvmDeploymentSpec : PSCmdlet {
        #region Properties

        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
        get {
            return this._Description;
        }
        set {
            this._Description = value;
            this._DescriptionSpecified = true;
        }
        }

        /// <summary>
        /// A list of pairs of the kind produced by Initialize-MpsSubClusterSvmPropertiesPair, one
        /// per subcluster.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.MpsSubClusterSvmPropertiesPair> _SubClusterSvmPropertyList;
        private bool _SubClusterSvmPropertyListSpecified;
        /// <summary>
        /// <para type="description">VM properties for service VM for a clsuter (or list of subclusters in). Each pair will define TDU properties for a subcluster i.e. subcluster id, datastore & network ids.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.MpsSubClusterSvmPropertiesPair> SubClusterSvmPropertyList {
        get {
            return this._SubClusterSvmPropertyList;
        }
        set {
            this._SubClusterSvmPropertyList = value;
            this._SubClusterSvmPropertyListSpecified = true;
        }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">The type of this resource.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
        get {
            return this._ResourceType;
        }
        set {
            this._ResourceType = value;
            this._ResourceTypeSpecified = true;
        }
        }

        /// <summary>
        /// Mandatory. The object is expected from Initialize-MpsSvmConfig, which only returns
        /// configs that passed validation.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.MpsSvmConfig _SvmConfig;
        private bool _SvmConfigSpecified;
        /// <summary>
        /// <para type="description">Properties common to all SVMs regardless of type</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.MpsSvmConfig SvmConfig {
        get {
            return this._SvmConfig;
        }
        set {
            this._SvmConfig = value;
            this._SvmConfigSpecified = true;
        }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
        get {
            return this._Self;
        }
        set {
            this._Self = value;
            this._SelfSpecified = true;
        }
        }

        /// <summary>
        /// Mandatory. These cluster-level properties apply to every subcluster in the cluster.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties _ClusterSvmProperty;
        private bool _ClusterSvmPropertySpecified;
        /// <summary>
        /// <para type="description">VM properties for service VM for compute clsuter or standalone mode (where host == cluster). These properties are applicable for all subclusters in the compute cluster.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties ClusterSvmProperty {
        get {
            return this._ClusterSvmProperty;
        }
        set {
            this._ClusterSvmProperty = value;
            this._ClusterSvmPropertySpecified = true;
        }
        }

        /// <summary>
        /// The flag tells an explicit 0 apart from a Revision that was never given.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Generation ID update with each modification</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
        get {
            return this._Revision;
        }
        set {
            this._Revision = value;
            this._RevisionSpecified = true;
        }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
        get {
            return this._DisplayName;
        }
        set {
            this._DisplayName = value;
            this._DisplayNameSpecified = true;
        }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
        get {
            return this._Id;
        }
        set {
            this._Id = value;
            this._IdSpecified = true;
        }
        }

        /// <summary>
        /// Mandatory, so binding fails before ProcessRecord if it is missing.
        /// </summary>
        private string _OvfSpecName;
        private bool _OvfSpecNameSpecified;
        /// <summary>
        /// <para type="description">OVF for which the spec is defined.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string OvfSpecName {
        get {
            return this._OvfSpecName;
        }
        set {
            this._OvfSpecName = value;
            this._OvfSpecNameSpecified = true;
        }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
        get {
            return this._Tags;
        }
        set {
            this._Tags = value;
            this._TagsSpecified = true;
        }
        }

        #endregion

        /// <summary>
        /// Creates the deployment-spec object and runs the binding type's checks on it before
        /// returning it.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MpsSvmDeploymentSpec");
            EvteTo.Bindings.Nsx.Policy.Model.MpsSvmDeploymentSpec resourceObject = new EvteTo.Bindings.Nsx.Policy.Model.MpsSvmDeploymentSpec();
            if (_DescriptionSpecified) {
                resourceObject.Description = this.Description;
            }
            if (_SubClusterSvmPropertyListSpecified) {
                resourceObject.SubClusterSvmPropertyList = this.SubClusterSvmPropertyList;
            }
            if (_ResourceTypeSpecified) {
                resourceObject.ResourceType = this.ResourceType;
            }
            if (_SvmConfigSpecified) {
                resourceObject.SvmConfig = this.SvmConfig;
            }
            if (_SelfSpecified) {
                resourceObject.Self = this.Self;
            }
            if (_ClusterSvmPropertySpecified) {
                resourceObject.ClusterSvmProperty = this.ClusterSvmProperty;
            }
            if (_RevisionSpecified) {
                resourceObject.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                resourceObject.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                resourceObject.Id = this.Id;
            }
            if (_OvfSpecNameSpecified) {
                resourceObject.OvfSpecName = this.OvfSpecName;
            }
            if (_TagsSpecified) {
                resourceObject.Tags = this.Tags;
            }

            // The rules applied come from the binding type, so which fields are required is
            // decided there.
            var valueValidationResults = resourceObject.Validate();
            // A null result and an empty result are both treated as valid.
            if (valueValidationResults != null && valueValidationResults.Any()) {
                // All problems are written before the command stops, giving one error record for
                // each failed rule.
                foreach (var valueValidationResult in valueValidationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(valueValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, valueValidationResult));
                }
                // Nothing is output after the throw, so later commands only ever get a spec that
                // passed.
                throw new ArgumentException();
            }
            WriteObject(resourceObject);
        }
    } // end class InitializeMpsSvmDeploymentSpec
} // end namespace
