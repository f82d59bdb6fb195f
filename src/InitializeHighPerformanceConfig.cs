/*
 * Backs Initialize-HighPerformanceConfig, which builds a HighPerformanceConfig model from a
 * mandatory type enum and two optional lists: version strings and key/value parameter objects. As
 * in the other Initialize cmdlets, setters flag each parameter as given, and ProcessRecord copies
 * only the flagged ones before running the model's Validate. Failures are written as
 * InvalidArgument error records and end the call with an ArgumentException; success emits the
 * object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type HighPerformanceConfig.
    [System.Management.Automation.CmdletAttribute("Initialize", "HighPerformanceConfig", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfig))]
    public class InitializeHighPerformanceConfig : System.Management.Automation.PSCmdlet
    {
        private System.Collections.Generic.List<string> _Version;
        private bool _VersionSpecified;
        /// <summary>
        /// The elements are the objects that Initialize-HighPerformanceConfigParams emits, so
        /// several of those can be gathered into this list.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfigParams> _HighPerformanceConfigParams;
        private bool _HighPerformanceConfigParamsSpecified;
        /// <summary>
        /// This mandatory enum must get a value at binding time, and its flag makes sure that even
        /// the enum's zero value is copied.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfig.HighPerformanceConfigTypeEnum _HighPerformanceConfigType;
        private bool _HighPerformanceConfigTypeSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public System.Collections.Generic.List<string> Version
        {
            get
            {
                return _Version;
            }

            set
            {
                _Version = value;
                _VersionSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfigParams> HighPerformanceConfigParams
        {
            get
            {
                return _HighPerformanceConfigParams;
            }

            set
            {
                _HighPerformanceConfigParams = value;
                _HighPerformanceConfigParamsSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfig.HighPerformanceConfigTypeEnum HighPerformanceConfigType
        {
            get
            {
                return _HighPerformanceConfigType;
            }

            set
            {
                _HighPerformanceConfigType = value;
                _HighPerformanceConfigTypeSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfig");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfig();
            // An omitted list is left unassigned on the model rather than being replaced with an
            // empty list.
            if (_VersionSpecified)
            {
                result.Version = Version;
            }

            if (_HighPerformanceConfigParamsSpecified)
            {
                result.HighPerformanceConfigParams = HighPerformanceConfigParams;
            }

            if (_HighPerformanceConfigTypeSpecified)
            {
                result.HighPerformanceConfigType = HighPerformanceConfigType;
            }

            // Any validation message blocks output: each one is written as an error, and the call
            // then throws instead of emitting the config.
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
