using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// cluster info
    /// </summary>
    /// <remarks>
    /// 
    ///             ClusterInfo provides information about cluster, which can be used
    ///             for creating dependencies.
    /// 
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "ClusterInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ClusterInfo))]
    public class InitializeClusterInfo : PSCmdlet {

        /// <summary>
        /// <para type="description">ID of the cluster to which the security configuration applies. If not defined, default
        /// security configuration would be applied. Currently default security config is
        /// not supported. There can be only one security configuration for given cluster
        /// id.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string TargetId {
            // TargetId is mandatory, so PowerShell prompts for it or rejects the call before
            // ProcessRecord runs.
            get { return _TargetId; }
            set {
                _TargetId = value;
                _TargetIdSpecified = true;
            }

        }
        private string _TargetId;
        private bool _TargetIdSpecified;
        /// <summary>
        /// Cmdlet main worker method
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ClusterInfo");
                var result = new ClusterInfo();
            // The value is copied only when it was bound, so an unbound parameter leaves the
            // model's own default untouched.
            if (_TargetIdSpecified) {
                result.TargetId = TargetId;
            }

                // Validation runs after the copy, so it checks the value the caller actually
                // supplied.
                var errors = result.Validate();
                if (errors != null && errors.Any()) {

                    foreach (var err in errors) {
                        WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                    }
                    // Execution stops after all errors are written, and no object is written for
                    // invalid input.
                    throw new ArgumentException();
                }
            WriteObject(result);
        }
    }
}
