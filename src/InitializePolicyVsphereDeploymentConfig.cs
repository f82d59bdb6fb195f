namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// Cmdlet that builds a PolicyVsphereDeploymentConfig, validates it and writes it out.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyVsphereDeploymentConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyVsphereDeploymentConfig))]
    public class InitializePolicyVsphereDeploymentConfig : PSCmdlet {

        /// <summary>
        /// VcId, ComputeId and StorageId are mandatory for binding, and ProcessRecord below copies
        /// them onto the instance.
        /// </summary>
        private string _VcId;

        /// <summary>
        /// <para type="description">vCenter, where to deploy the Edge VM</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string VcId {
            get {
                return _VcId;
            }
            set {
                _VcId = value;
                this._VcIdSpecified = true;
            }
        }

        private bool _VcIdSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.EdgeHostAffinityConfig _EdgeHostAffinityConfig;

        /// <summary>
        /// <para type="description">Edge VM host affinity rule configuration</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.EdgeHostAffinityConfig EdgeHostAffinityConfig {
            get {
                return _EdgeHostAffinityConfig;
            }
            set {
                _EdgeHostAffinityConfig = value;
                this._EdgeHostAffinityConfigSpecified = true;
            }
        }

        private bool _EdgeHostAffinityConfigSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.ReservationInfo _ReservationInfo;

        /// <summary>
        /// <para type="description">Reservation related info when deploying the edge appliance</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ReservationInfo ReservationInfo {
            get {
                return _ReservationInfo;
            }
            set {
                _ReservationInfo = value;
                this._ReservationInfoSpecified = true;
            }
        }

        private bool _ReservationInfoSpecified;

        /// <summary>
        /// The type comes from PolicyVmDeploymentConfig, the same enum used by the placement-only
        /// cmdlet.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyVmDeploymentConfig.PlacementTypeEnum _PlacementType;

        /// <summary>
        /// <para type="description">Indicate where to deploy the Edge VM</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyVmDeploymentConfig.PlacementTypeEnum PlacementType {
            get {
                return _PlacementType;
            }
            set {
                _PlacementType = value;
                this._PlacementTypeSpecified = true;
            }
        }

        private bool _PlacementTypeSpecified;

        private string _ComputeFolderId;

        /// <summary>
        /// <para type="description">Folder, where the Edge VM should be placed</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ComputeFolderId {
            get {
                return _ComputeFolderId;
            }
            set {
                _ComputeFolderId = value;
                this._ComputeFolderIdSpecified = true;
            }
        }

        private bool _ComputeFolderIdSpecified;

        private string _ComputeId;

        /// <summary>
        /// <para type="description">Cluster, where to deploy the Edge VM</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ComputeId {
            get {
                return _ComputeId;
            }
            set {
                _ComputeId = value;
                this._ComputeIdSpecified = true;
            }
        }

        private bool _ComputeIdSpecified;

        /// <summary>
        /// When HostId is omitted, its flag stays false and ProcessRecord leaves HostId unset.
        /// </summary>
        private string _HostId;

        /// <summary>
        /// <para type="description">If specified indicate the host where Edge VM should be place</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string HostId {
            get {
                return _HostId;
            }
            set {
                _HostId = value;
                this._HostIdSpecified = true;
            }
        }

        private bool _HostIdSpecified;

        private string _StorageId;

        /// <summary>
        /// <para type="description">Datastore, where to deploy the Edge VM</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string StorageId {
            get {
                return _StorageId;
            }
            set {
                _StorageId = value;
                this._StorageIdSpecified = true;
            }
        }

        private bool _StorageIdSpecified;

        /// <summary>
        /// Every bound parameter is copied; an unbound one leaves the instance's own value as it
        /// was.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyVsphereDeploymentConfig");
            var instance = new EvteTo.Bindings.Nsx.Policy.Model.PolicyVsphereDeploymentConfig();
            // Mandatory binding always sets this flag, so this copy runs on every call.
            if (this._PlacementTypeSpecified) {
                instance.PlacementType = this.PlacementType;
            }
            if (this._VcIdSpecified) {
                instance.VcId = this.VcId;
            }
            if (this._EdgeHostAffinityConfigSpecified) {
                instance.EdgeHostAffinityConfig = this.EdgeHostAffinityConfig;
            }
            if (this._ReservationInfoSpecified) {
                instance.ReservationInfo = this.ReservationInfo;
            }
            if (this._ComputeFolderIdSpecified) {
                instance.ComputeFolderId = this.ComputeFolderId;
            }
            if (this._ComputeIdSpecified) {
                instance.ComputeId = this.ComputeId;
            }
            if (this._HostIdSpecified) {
                instance.HostId = this.HostId;
            }
            if (this._StorageIdSpecified) {
                instance.StorageId = this.StorageId;
            }

            // Validate therefore checks an instance holding every bound value.
            var validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops with a bare exception after all validation errors have been written;
                // nothing is output in that case.
                throw new System.ArgumentException();
            }

            WriteObject(instance);
        }
    }
}
