/*
 * Builds an ArpHeader model from a mandatory opcode and optional source and destination addresses,
 * then validates and emits it. Each setter records that its parameter was bound, and ProcessRecord
 * copies only those onto a new model. The cmdlet itself parses no address and ties no address to
 * any opcode value. Whether a combination is accepted depends only on what the model's Validate
 * returns.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(
        VerbsData.Initialize,
        "ArpHeader",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ArpHeader))]
    public class InitializeArpHeader
        : PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.ArpHeader.OpCodeEnum _OpCode;

        private bool _OpCodeSpecified;

        /// <summary>
        /// ARP header opcode indicating ARP request or response.
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public global::EvteTo.Bindings.Nsx.Policy.Model.ArpHeader.OpCodeEnum OpCode
        {
            set {
                _OpCode = value;
                _OpCodeSpecified = true;
            }
            get {
                return _OpCode;
            }
        }
        /// <summary>
        /// Kept as text with no parsing here, so any string, including an empty one, reaches the
        /// model when bound.
        /// </summary>
        private string _DstIp;

        private bool _DstIpSpecified;

        /// <summary>
        /// Destination L3 address for ARP packet is required for ARP Response packet (OpCode=2), or should be empty for ARP request OpCode=1
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string DstIp
        {
            set {
                _DstIp = value;
                _DstIpSpecified = true;
            }
            get {
                return _DstIp;
            }
        }
        /// <summary>
        /// Like DstIp, copied only when bound. Omitting it leaves the model's SrcIp as constructed,
        /// whatever the opcode.
        /// </summary>
        private string _SrcIp;

        private bool _SrcIpSpecified;

        /// <summary>
        /// Source L3 address for ARP packet is required for ARP Request/Response packet (OpCode=1|2)
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string SrcIp
        {
            set {
                _SrcIp = value;
                _SrcIpSpecified = true;
            }
            get {
                return _SrcIp;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ArpHeader");
            var localObject = new global::EvteTo.Bindings.Nsx.Policy.Model.ArpHeader();
            // Addresses are copied first and the opcode last. Each copy is guarded by its own
            // flag.
            if (_DstIpSpecified) {
                localObject.DstIp = DstIp;
            }
            if (_SrcIpSpecified) {
                localObject.SrcIp = SrcIp;
            }
            if (_OpCodeSpecified) {
                localObject.OpCode = OpCode;
            }
            // The opcode and address rules in the parameter descriptions are not checked by this
            // cmdlet; any such check can only surface in these results.
            IEnumerable<IValidationResult> results = localObject.Validate();
            if (results != null && results.Any()) {
                 foreach (IValidationResult result in results) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Stops the command after the errors, so no ArpHeader is written.
                throw new ArgumentException();
            }
            WriteObject(localObject);
        }

        public InitializeArpHeader()
            : base()
        {
        }
    }
}
