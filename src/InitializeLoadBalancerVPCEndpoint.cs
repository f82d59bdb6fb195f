/*
 * Builds a LoadBalancerVPCEndpoint model object for the PowerShell pipeline from one optional
 * bool, Enabled. Its setter records that the value was bound. ProcessRecord copies Enabled onto a
 * new instance only when it was, then validates. A clean result writes the instance to output;
 * otherwise each failure is written as an error and the call throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Newtonsoft.Json;

    /// <summary>
    /// Initialize an instance of EvteTo.Bindings.Nsx.Policy.Model.LoadBalancerVPCEndpoint
    /// </summary>
    [Cmdlet("Initialize", "LoadBalancerVPCEndpoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LoadBalancerVPCEndpoint))]
    public class InitializeLoadBalancerVPCEndpoint : PSCmdlet {

        /// <summary>
        /// <para type="description">Enable/Disable load balancer VPC endpoint</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool Enabled {
            get {
                return _Enabled;
            }
            set {
                _Enabled = value;
                // The flag lets an explicit -Enabled:$false be forwarded, even though the field
                // holds false whether or not it was passed.
                _EnabledSpecified = true;
            }
        }

        private bool _Enabled;
        private bool _EnabledSpecified;
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LoadBalancerVPCEndpoint");

            EvteTo.Bindings.Nsx.Policy.Model.LoadBalancerVPCEndpoint instance = new EvteTo.Bindings.Nsx.Policy.Model.LoadBalancerVPCEndpoint();
            // With -Enabled:$false the instance receives false; with no -Enabled at all, nothing
            // is assigned and the model keeps its initial value.
            if (_EnabledSpecified) {
                instance.Enabled = this.Enabled;
            }

            // A null or empty list of results is treated as valid.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = instance.Validate();
            if (null != validationResults && Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown after every validation message has been written, so nothing is output for
                // an invalid object.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(instance);
            }
        }
    }
}
