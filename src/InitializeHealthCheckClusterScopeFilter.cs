/*
 * Backs Initialize-HealthCheckClusterScopeFilter, which produces a HealthCheckClusterScopeFilter
 * model from a host switch id, a cluster external id and an optional host group name. The two
 * identifiers are mandatory at binding time, while the host group name is copied only when it was
 * given. After copying, the model validates itself. Problems are written as error records and end
 * the call with an exception; otherwise the filter is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type HealthCheckClusterScopeFilter.
    [System.Management.Automation.CmdletAttribute("Initialize", "HealthCheckClusterScopeFilter", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.HealthCheckClusterScopeFilter))]
    public class InitializeHealthCheckClusterScopeFilter : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// For these mandatory ids, PowerShell prompts for or rejects a missing, null or empty
        /// value before ProcessRecord runs, so their flags are set on any normal invocation.
        /// </summary>
        private string _HostSwitchId;
        private bool _HostSwitchIdSpecified;
        private string _ClusterExternalId;
        private bool _ClusterExternalIdSpecified;
        /// <summary>
        /// This parameter is optional; when it is omitted, HostGroupName on the model is never
        /// assigned.
        /// </summary>
        private string _HostGroupName;
        private bool _HostGroupNameSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public string HostSwitchId
        {
            get
            {
                return _HostSwitchId;
            }

            set
            {
                _HostSwitchId = value;
                _HostSwitchIdSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public string ClusterExternalId
        {
            get
            {
                return _ClusterExternalId;
            }

            set
            {
                _ClusterExternalId = value;
                _ClusterExternalIdSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public string HostGroupName
        {
            get
            {
                return _HostGroupName;
            }

            set
            {
                _HostGroupName = value;
                _HostGroupNameSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HealthCheckClusterScopeFilter");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.HealthCheckClusterScopeFilter();
            if (_HostGroupNameSpecified)
            {
                result.HostGroupName = HostGroupName;
            }

            if (_HostSwitchIdSpecified)
            {
                result.HostSwitchId = HostSwitchId;
            }

            if (_ClusterExternalIdSpecified)
            {
                result.ClusterExternalId = ClusterExternalId;
            }

            // A null or empty result from Validate means success. Otherwise each message is
            // reported and no filter object is written.
            var __results = result.Validate();
            if (__results != null && System.Linq.Enumerable.Any(__results))
            {
                foreach (var __result in __results)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(__result.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, __result));
                }
                throw new System.ArgumentException();
            }

            WriteObject(result);
        }
    }
}
