using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Node clustering join operation configuration.
    /// </summary>
    /// <remarks>
    /// 
    ///             Model to capture control plane clustering related configuration.
    /// 
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "ClusteringConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ClusteringConfig))]
    public class InitializeClusteringConfig : PSCmdlet {

        /// <summary>
        /// <para type="description">Join/Leave operation type to indicate whether node has to join cluster or to leave
        /// cluster.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public ClusteringConfig.ClusteringTypeEnum ClusteringType {
            // ClusteringType is mandatory, and PowerShell binds it before ProcessRecord runs.
            get { return _ClusteringType; }
            set {
                _ClusteringType = value;
                _ClusteringTypeSpecified = true;
            }

        }
        private ClusteringConfig.ClusteringTypeEnum _ClusteringType;
        private bool _ClusteringTypeSpecified;
        /// <summary>
        /// Cmdlet main worker method
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ClusteringConfig");
                var result = new ClusteringConfig();
            // The enum is copied only when bound; otherwise the model keeps its zero-valued
            // default.
            if (_ClusteringTypeSpecified) {
                result.ClusteringType = ClusteringType;
            }

                // Validation sees the copied enum value, and any errors it returns block output.
                var errors = result.Validate();
                if (errors != null && errors.Any()) {

                    foreach (var err in errors) {
                        WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                    }
                    // The errors are written before this throw, which ends the command without
                    // output.
                    throw new ArgumentException();
                }
            WriteObject(result);
        }
    }
}
