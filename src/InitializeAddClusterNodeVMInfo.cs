namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds an AddClusterNodeVMInfo from deployment requests and an optional
    /// ClusteringConfig. The ClusteringConfig can come from the pipeline.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AddClusterNodeVMInfo")]
    [OutputType(typeof(AddClusterNodeVMInfo))]
    public class InitializeAddClusterNodeVMInfo : PSCmdlet
    {
        private ClusteringConfig _ClusteringConfig;
        private System.Boolean _ClusteringConfigSpecified;

        /// <summary>
        /// Configuration that specifies how clustering should be formed.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public ClusteringConfig ClusteringConfig
        {
            // Because ClusteringConfig takes pipeline input, ProcessRecord runs once per piped
            // object and builds a fresh AddClusterNodeVMInfo each time.
            get => _ClusteringConfig;
            set { _ClusteringConfig = value; _ClusteringConfigSpecified = true; }
        }

        private System.Collections.Generic.List<ClusterNodeVMDeploymentRequest> _DeploymentRequests;
        private System.Boolean _DeploymentRequestsSpecified;

        /// <summary>
        /// Deployment information for the new node VM. If clustering_config is null, 1 or 3 deployment requests are allowed. If clustering_config is not null, there should be exactly 1 deployment request. If the existing cluster has 1 node and 1 deployment request is specified, a cluster of 2 nodes will be created. If there are 3 deployment requests, a cluster of 4 nodes will be created. If the existing cluster has 3 nodes and 1 deployment request is specified, a cluster of 4 nodes will be created. If there are 3 deployment requests, a cluster of 6 nodes will be created.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<ClusterNodeVMDeploymentRequest> DeploymentRequests
        {
            get => _DeploymentRequests;
            set { _DeploymentRequests = value; _DeploymentRequestsSpecified = true; }
        }

        /// <summary>
        /// Returns a AddClusterNodeVMInfo constructed from the cmdlet parameters
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AddClusterNodeVMInfo");
            var o = new AddClusterNodeVMInfo();

            // The same DeploymentRequests list is reused for every piped ClusteringConfig.
            if (_DeploymentRequestsSpecified)
            {
                o.DeploymentRequests = DeploymentRequests;
            }

            // A null ClusteringConfig bound explicitly is still assigned, because the flag tracks
            // binding, not value.
            if (_ClusteringConfigSpecified)
            {
                o.ClusteringConfig = ClusteringConfig;
            }

            // Rules tying the number of requests to ClusteringConfig are left to the model's
            // Validate.
            IEnumerable<IValidationResult> validationErrors = o.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult validationError in validationErrors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                // The throw ends the whole pipeline run, so later piped configs are not processed
                // once one input fails.
                throw new ArgumentException();
            }

            WriteObject(o);
        }
    }
}
