/*
 * Backs Initialize-HostConfigReportRequest, which builds a HostConfigReportRequest model from an
 * optional VcId string and an optional IncludeHostStatus value, validates it and writes it out.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type HostConfigReportRequest.
    [System.Management.Automation.CmdletAttribute("Initialize", "HostConfigReportRequest", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.HostConfigReportRequest))]
    public class InitializeHostConfigReportRequest : System.Management.Automation.PSCmdlet
    {
        private string _VcId;
        private bool _VcIdSpecified;
        /// <summary>
        /// IncludeHostStatus is a plain bool, not a switch, so callers write -IncludeHostStatus
        /// $true or $false. The flag separates an explicit $false from an omitted parameter, and
        /// only the explicit value is copied.
        /// </summary>
        private bool _IncludeHostStatus;
        private bool _IncludeHostStatusSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public string VcId
        {
            get
            {
                return _VcId;
            }

            set
            {
                _VcId = value;
                _VcIdSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public bool IncludeHostStatus
        {
            get
            {
                return _IncludeHostStatus;
            }

            set
            {
                _IncludeHostStatus = value;
                _IncludeHostStatusSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HostConfigReportRequest");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.HostConfigReportRequest();
            // With neither parameter given, the model is emitted with its defaults untouched,
            // provided Validate accepts it.
            if (_VcIdSpecified)
            {
                result.VcId = VcId;
            }

            if (_IncludeHostStatusSpecified)
            {
                result.IncludeHostStatus = IncludeHostStatus;
            }

            // Validation messages become InvalidArgument error records, followed by a thrown
            // ArgumentException in place of output.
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
