using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Cluster node VM deployment request
    /// </summary>
    /// <remarks>
    /// 
    ///             Cluster node VM deployment configuration parameters to be specified
    ///             while configuring clusterManager.
    /// 
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "ClusterNodeVMDeploymentRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ClusterNodeVMDeploymentRequest))]
    public class InitializeClusterNodeVMDeploymentRequest : PSCmdlet {

        /// <summary>
        /// <para type="description">Form factor indicates the node size, to be specified only when backup file is not
        /// provided.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public ClusterNodeVMDeploymentRequest.FormFactorEnum FormFactor {
            // The description says FormFactor applies only when no backup file is provided; this
            // command does not check that itself.
            get { return _FormFactor; }
            set {
                _FormFactor = value;
                _FormFactorSpecified = true;
            }

        }
        private ClusterNodeVMDeploymentRequest.FormFactorEnum _FormFactor;
        private bool _FormFactorSpecified;

        /// <summary>
        /// <para type="description">Deploy node VM spec, to be specified only when backup file is not provided.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public NodeUserSettings UserSettings {
            get { return _UserSettings; }
            set {
                _UserSettings = value;
                _UserSettingsSpecified = true;
            }

        }
        private NodeUserSettings _UserSettings;
        private bool _UserSettingsSpecified;

        /// <summary>
        /// <para type="description">Cluster node VM roles.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<ClusterNodeVMDeploymentRequest.RolesEnum> Roles {
            // Roles is a mandatory list, but an empty list still binds and sets the flag; any rule
            // on its length is left to Validate.
            get { return _Roles; }
            set {
                _Roles = value;
                _RolesSpecified = true;
            }

        }
        private List<ClusterNodeVMDeploymentRequest.RolesEnum> _Roles;
        private bool _RolesSpecified;

        /// <summary>
        /// <para type="description">Cluster Node VM's Deployment specification.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public ClusterNodeVMDeploymentConfig DeploymentConfig {
            // This takes a model object, such as one produced by
            // Initialize-ClusterNodeVMDeploymentConfig.
            get { return _DeploymentConfig; }
            set {
                _DeploymentConfig = value;
                _DeploymentConfigSpecified = true;
            }

        }
        private ClusterNodeVMDeploymentConfig _DeploymentConfig;
        private bool _DeploymentConfigSpecified;
        /// <summary>
        /// Cmdlet main worker method
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ClusterNodeVMDeploymentRequest");
                var result = new ClusterNodeVMDeploymentRequest();
            // Each optional member is copied only when given, so the request carries just what the
            // caller set.
            if (_FormFactorSpecified) {
                result.FormFactor = FormFactor;
            }
            if (_UserSettingsSpecified) {
                result.UserSettings = UserSettings;
            }
            if (_RolesSpecified) {
                // The list reference is assigned, not copied, so later changes to the caller's
                // list are visible through the model.
                result.Roles = Roles;
            }
            if (_DeploymentConfigSpecified) {
                result.DeploymentConfig = DeploymentConfig;
            }

                // Validation covers the combined request, so problems in required members surface
                // here as error records.
                var errors = result.Validate();
                if (errors != null && errors.Any()) {

                    foreach (var err in errors) {
                        WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                    }
                    // Once the errors are written, the throw stops the pipeline from receiving a
                    // partial request.
                    throw new ArgumentException();
                }
            WriteObject(result);
        }
    }
}
