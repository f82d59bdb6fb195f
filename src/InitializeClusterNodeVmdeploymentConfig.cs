/*
 * Builds a ClusterNodeVMDeploymentConfig from the PlacementType parameter when PowerShell runs
 * this Initialize cmdlet, then checks it with the model's own Validate. If the check passes, the
 * object is written to the pipeline. If it fails, each problem is reported and the cmdlet stops.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Cluster node VM deployment config
    /// </summary>
    /// <remarks>
    /// 
    ///             Cluster node VM deployment configuration parameters to be specified
    ///             while configuring clusterManager.
    /// 
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "ClusterNodeVMDeploymentConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ClusterNodeVMDeploymentConfig))]
    public class InitializeClusterNodeVMDeploymentConfig : PSCmdlet {

        /// <summary>
        /// <para type="description">Placement type</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public ClusterNodeVMDeploymentConfig.PlacementTypeEnum PlacementType {
            get { return _PlacementType; }
            set {
                _PlacementType = value;
                _PlacementTypeSpecified = true;
            }

        }
        private ClusterNodeVMDeploymentConfig.PlacementTypeEnum _PlacementType;
        /// <summary>
        /// Starts false and becomes true only when the setter runs, so an unbound parameter can be
        /// told apart from one bound to the enum's default value.
        /// </summary>
        private bool _PlacementTypeSpecified;
        /// <summary>
        /// Cmdlet main worker method
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ClusterNodeVMDeploymentConfig");
                var result = new ClusterNodeVMDeploymentConfig();
            // Copies only a bound value, so the model keeps its own default otherwise.
            if (_PlacementTypeSpecified) {
                result.PlacementType = PlacementType;
            }

                var errors = result.Validate();
                // Null or empty errors both count as valid.
                if (errors != null && errors.Any()) {

                    foreach (var err in errors) {
                        // Reports each problem as a separate non-terminating error before the
                        // throw below ends the record, so nothing is written.
                        WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                    }
                    throw new ArgumentException();
                }
            WriteObject(result);
        }
    }
}
