/*
 * Builds a SegmentSubnet from an optional gateway address, an optional DHCP configuration object
 * and an optional list of DHCP range strings, validates it, and writes it to the pipeline. Only
 * bound parameters, tracked by Specified flags, are copied. Any validation entry leads to error
 * records and a terminating ArgumentException instead of output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "SegmentSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SegmentSubnet))]
    public class InitializeSegmentSubnet : PSCmdlet
    {
        /// <summary>
        /// The gateway address is kept as a plain string, and this cmdlet does no address parsing.
        /// </summary>
        private string _GatewayAddress;
        private bool _GatewayAddressSpecified;

        [Parameter(Mandatory = false)]
        public string GatewayAddress
        {
            get { return _GatewayAddress; }
            set { _GatewayAddress = value; _GatewayAddressSpecified = true; }
        }

        /// <summary>
        /// DhcpConfig takes a SegmentDhcpConfig object built separately and copies it onto the
        /// subnet only when bound.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SegmentDhcpConfig _DhcpConfig;
        private bool _DhcpConfigSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SegmentDhcpConfig DhcpConfig
        {
            get { return _DhcpConfig; }
            set { _DhcpConfig = value; _DhcpConfigSpecified = true; }
        }

        /// <summary>
        /// The range strings are passed through unparsed; any format rule comes only from Validate.
        /// </summary>
        private System.Collections.Generic.List<string> _DhcpRanges;
        private bool _DhcpRangesSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> DhcpRanges
        {
            get { return _DhcpRanges; }
            set { _DhcpRanges = value; _DhcpRangesSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentSubnet");
            var item = new EvteTo.Bindings.Nsx.Policy.Model.SegmentSubnet();
            // The copies run in a different order from the declarations. Each one reads only its
            // own flag, so which fields get set depends only on which parameters were bound.
            if (_DhcpConfigSpecified)
            {
                item.DhcpConfig = DhcpConfig;
            }

            if (_DhcpRangesSpecified)
            {
                item.DhcpRanges = DhcpRanges;
            }

            if (_GatewayAddressSpecified)
            {
                item.GatewayAddress = GatewayAddress;
            }

            var validationResult = item.Validate();

            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Thrown after all errors are written, so an invalid subnet never reaches
                // WriteObject.
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
