/*
 * Wraps a single optional ConnectivityScope enum into a new PolicyTraceflowConnectivityPolicyInfo,
 * validates it and emits it. If the parameter is left out, the model's property is never assigned
 * and keeps whatever the model starts with.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Connectivity policy of an entity indicates the connectivity scopes of the entity.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowConnectivityPolicyInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowConnectivityPolicyInfo))]
    public class InitializePolicyTraceflowConnectivityPolicyInfo : PSCmdlet
    {
        /// <summary>
        /// Unset, this enum field holds its zero member; _ConnectivityScopeSpecified is the only
        /// sign that the user chose a value, including one equal to that zero member.
        /// </summary>
        private PolicyTraceflowConnectivityPolicyInfo.ConnectivityScopeEnum _ConnectivityScope;
        private bool _ConnectivityScopeSpecified;


        /// <summary>
        /// Connectivity scope.
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyTraceflowConnectivityPolicyInfo.ConnectivityScopeEnum ConnectivityScope
        {
            get
            {
                return this._ConnectivityScope;
            }
            set
            {
                this._ConnectivityScope = value;
                this._ConnectivityScopeSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowConnectivityPolicyInfo");
            var policyTraceflowConnectivityPolicyInfo = new PolicyTraceflowConnectivityPolicyInfo();
            // Skipping the assignment when the parameter is unbound keeps the model's own default
            // instead of forcing the enum's zero member onto it.
            if (this._ConnectivityScopeSpecified)
            {
                policyTraceflowConnectivityPolicyInfo.ConnectivityScope = this.ConnectivityScope;
            }
            var validation_result = policyTraceflowConnectivityPolicyInfo.Validate();
            // A null or empty result means the object passed; otherwise each rule is reported and
            // the command stops before WriteObject.
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                throw new ArgumentException();
            }
            this.WriteObject(policyTraceflowConnectivityPolicyInfo);
        }
    }
}
