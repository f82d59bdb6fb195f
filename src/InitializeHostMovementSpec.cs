/*
 * Backs Initialize-HostMovementSpec, which builds a HostMovementSpec model from a mandatory
 * Source, a mandatory list of DiscoveredNodeIds and an optional Destination. ProcessRecord copies
 * only the parameters that were bound and runs the model's Validate. It then either reports each
 * message as an error and throws, or emits the single object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type HostMovementSpec.
    [System.Management.Automation.CmdletAttribute("Initialize", "HostMovementSpec", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.HostMovementSpec))]
    public class InitializeHostMovementSpec : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// Destination is optional; when it is omitted, the model's Destination is never assigned.
        /// </summary>
        private string _Destination;
        private bool _DestinationSpecified;
        /// <summary>
        /// For this mandatory list, PowerShell rejects null and, by default, an empty collection,
        /// so a normal invocation passes at least one id. The individual strings are not checked in
        /// this class.
        /// </summary>
        private System.Collections.Generic.List<string> _DiscoveredNodeIds;
        private bool _DiscoveredNodeIdsSpecified;
        private string _Source;
        private bool _SourceSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public string Destination
        {
            get
            {
                return _Destination;
            }

            set
            {
                _Destination = value;
                _DestinationSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public System.Collections.Generic.List<string> DiscoveredNodeIds
        {
            get
            {
                return _DiscoveredNodeIds;
            }

            set
            {
                _DiscoveredNodeIds = value;
                _DiscoveredNodeIdsSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public string Source
        {
            get
            {
                return _Source;
            }

            set
            {
                _Source = value;
                _SourceSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HostMovementSpec");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.HostMovementSpec();
            if (_DestinationSpecified)
            {
                result.Destination = Destination;
            }

            if (_SourceSpecified)
            {
                result.Source = Source;
            }

            if (_DiscoveredNodeIdsSpecified)
            {
                result.DiscoveredNodeIds = DiscoveredNodeIds;
            }

            // The model is checked only after all three copies, so Validate sees the complete set
            // of bound values.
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
