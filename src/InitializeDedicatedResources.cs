using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize a 'InitializeDedicatedResources'.
    /// </summary>
    ///<remarks>
    /// Set of dedicated kubernetes resources for tenant (routes, loadbalancers, ...). If tenant has dedicated Tier-0, only that Tier-0 can be used for given tenant when namespaces and other workloads are created within given tenant folder or sub folder. Otherwise DefaultProject is used for namespaces. So far tenant infra only extension is supported. 
    ///</remarks>
    [Cmdlet(VerbsData.Initialize, "DedicatedResources",
     ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(DedicatedResources))]
    public class InitializeDedicatedResources : PSCmdlet
    {
        private System.Collections.Generic.List<System.String> _Tier0s;
        private bool _Tier0sSpecified;
        /// <summary>
        /// Tier0s is optional. When omitted, the model keeps its own default rather than receiving
        /// null.
        /// </summary>
        [Parameter]    public System.Collections.Generic.List<System.String> Tier0s    {
        get { return this._Tier0s; }
        set { this._Tier0s = value; _Tier0sSpecified = true;}
        }

        /// <summary>
        /// Initializes an instance of the cmdlet class.
        /// </summary>
        public InitializeDedicatedResources()
        {
        }

        /// <summary>
        /// <para type="description">Implements the cmdlet main functionality.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DedicatedResources");
            var local = new EvteTo.Bindings.Nsx.Policy.Model.DedicatedResources();
            // The flag check separates "not passed" from "passed as null". Only the latter
            // overwrites the model's default with null.
            if (this._Tier0sSpecified) {
            local.Tier0s = this.Tier0s;
            }

            // Validation runs even when nothing was assigned, so the model's default state must
            // itself pass Validate for the cmdlet to emit anything.
            var results = local.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage),string.Empty,ErrorCategory.InvalidArgument,result));
                }
                // The throw follows the error loop, so every validation message is visible before
                // the cmdlet stops.
                throw new ArgumentException();
            }
            WriteObject(local);
        }
    }
}
