/*
 * Backs Initialize-HealthCheckSpecVlans, which wraps one mandatory list of HealthCheckVlanRange
 * items in a HealthCheckSpecVlans model, validates it and writes it out.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type HealthCheckSpecVlans.
    [System.Management.Automation.CmdletAttribute("Initialize", "HealthCheckSpecVlans", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.HealthCheckSpecVlans))]
    public class InitializeHealthCheckSpecVlans : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// The element type is the object that Initialize-HealthCheckVlanRange emits, so that
        /// cmdlet's output can be collected into this parameter. A mandatory collection parameter
        /// rejects null and, by default, an empty collection, so a normal invocation supplies at
        /// least one entry.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.HealthCheckVlanRange> _VlanRanges;
        private bool _VlanRangesSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.HealthCheckVlanRange> VlanRanges
        {
            get
            {
                return _VlanRanges;
            }

            set
            {
                _VlanRanges = value;
                _VlanRangesSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HealthCheckSpecVlans");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.HealthCheckSpecVlans();
            if (_VlanRangesSpecified)
            {
                result.VlanRanges = VlanRanges;
            }

            // If Validate reports anything, no HealthCheckSpecVlans is written and the thrown
            // ArgumentException ends the call.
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
