/*
 * Backs Initialize-HighPerformanceConfigParams, which produces one key/value pair as a
 * HighPerformanceConfigParams model, the element type of HighPerformanceConfig's parameter list,
 * after validating it.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type HighPerformanceConfigParams.
    [System.Management.Automation.CmdletAttribute("Initialize", "HighPerformanceConfigParams", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfigParams))]
    public class InitializeHighPerformanceConfigParams : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// Value and Key are both mandatory strings, so PowerShell refuses null or empty input for
        /// either before ProcessRecord runs.
        /// </summary>
        private string _Value;
        private bool _ValueSpecified;
        private string _Key;
        private bool _KeySpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public string Value
        {
            get
            {
                return _Value;
            }

            set
            {
                _Value = value;
                _ValueSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public string Key
        {
            get
            {
                return _Key;
            }

            set
            {
                _Key = value;
                _KeySpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfigParams");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfigParams();
            // Through PowerShell's binder both flags are always set here; the checks only make a
            // difference when the cmdlet object is driven without that binder.
            if (_ValueSpecified)
            {
                result.Value = Value;
            }

            if (_KeySpecified)
            {
                result.Key = Key;
            }

            // A pair that fails Validate is reported message by message and never reaches the
            // pipeline.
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
