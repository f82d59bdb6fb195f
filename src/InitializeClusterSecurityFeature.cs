using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// cluster security feature
    /// </summary>
    /// <remarks>
    /// 
    ///             ClusterSecurityFeature stores information about a single infrastructure
    ///             feature. This contains whether or not the feature is currently
    ///             enabled on the cluster and the type of the feature (feature
    ///             representing a cluster switch, port profile or flood protection in
    ///             cluster node VMs).
    /// 
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "ClusterSecurityFeature", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ClusterSecurityFeature))]
    public class InitializeClusterSecurityFeature : PSCmdlet {

        /// <summary>
        /// <para type="description">Flag to identify whether a feature is enabled</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool Enabled {
            // Enabled is a mandatory bool; passing false still sets the flag, so false is copied
            // to the model like any other value.
            get { return _Enabled; }
            set {
                _Enabled = value;
                _EnabledSpecified = true;
            }

        }
        private bool _Enabled;
        private bool _EnabledSpecified;

        /// <summary>
        /// <para type="description">Infrastructure feature type</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public ClusterSecurityFeature.FeatureEnum Feature {
            // Feature is mandatory, so the enum is always bound before ProcessRecord runs.
            get { return _Feature; }
            set {
                _Feature = value;
                _FeatureSpecified = true;
            }

        }
        private ClusterSecurityFeature.FeatureEnum _Feature;
        private bool _FeatureSpecified;
        /// <summary>
        /// Cmdlet main worker method
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ClusterSecurityFeature");
                var result = new ClusterSecurityFeature();
            // Guarding on the flag rather than the value keeps an explicit false.
            if (_EnabledSpecified) {
                result.Enabled = Enabled;
            }
            if (_FeatureSpecified) {
                result.Feature = Feature;
            }

                // The model checks the bound values, and any errors it returns block output.
                var errors = result.Validate();
                if (errors != null && errors.Any()) {

                    foreach (var err in errors) {
                        WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                    }
                    // The throw follows the error records and ends the command.
                    throw new ArgumentException();
                }
            WriteObject(result);
        }
    }
}
