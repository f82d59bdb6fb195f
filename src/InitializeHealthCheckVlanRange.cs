/*
 * Backs Initialize-HealthCheckVlanRange, which takes a mandatory start and end, copies them onto a
 * HealthCheckVlanRange model, validates it and writes it to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type HealthCheckVlanRange.
    [System.Management.Automation.CmdletAttribute("Initialize", "HealthCheckVlanRange", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.HealthCheckVlanRange))]
    public class InitializeHealthCheckVlanRange : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// Both bounds are long values, so the Specified flags are what keep an explicit 0 from
        /// being treated the same as a missing value.
        /// </summary>
        private long _Start;
        private bool _StartSpecified;
        private long _End;
        private bool _EndSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public long Start
        {
            get
            {
                return _Start;
            }

            set
            {
                _Start = value;
                _StartSpecified = true;
            }
        }

        /// <summary>
        /// This parameter is exposed to callers as VarEnd, stored in _End, and copied to the
        /// model's End property, so the command line uses -VarEnd, for example -Start 10 -VarEnd
        /// 20.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public long VarEnd
        {
            get
            {
                return _End;
            }

            set
            {
                _End = value;
                _EndSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HealthCheckVlanRange");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.HealthCheckVlanRange();
            if (_StartSpecified)
            {
                result.Start = Start;
            }

            if (_EndSpecified)
            {
                // This is the only place where VarEnd is mapped to End, so renaming either side
                // must keep this assignment in step.
                result.End = VarEnd;
            }

            // Nothing in this class compares Start with End; any rule about how they relate comes
            // only from Validate.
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
