namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System.Net.Http;
    using System.Net.Http.Headers;

    using EvteTo.Binding.OpenApi;
    using EvteTo.Binding.OpenApi.Model.Validation;

    using EvteTo.Bindings.Nsx.Policy;
    /// <summary>
    /// Packet data including L2, L3 and upper level. If the packet has multiple headers, then a list of packet data will
    /// be needed.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AntreaTraceflowPacketData", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData))]
    public class InitializeAntreaTraceflowPacketData : PSCmdlet
    {
        /// <summary>
        /// FrameSize is a long, and its flag keeps an explicit 0 distinct from an unbound value.
        /// </summary>
        private long _FrameSize;
        private bool _FrameSizeSpecified;
        /// <summary>
        /// IpHeader and Ipv6Header are both optional here, and this command copies whichever ones
        /// are bound without checking them against each other.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpv6Header _Ipv6Header;
        private bool _Ipv6HeaderSpecified;
        /// <summary>
        /// ResourceType and TransportType are enums, so PowerShell rejects names outside the enum
        /// at binding time.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// The payload is passed through as the given hex string, and this command does no parsing
        /// or padding.
        /// </summary>
        private string _Payload;
        private bool _PayloadSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData.TransportTypeEnum _TransportType;
        private bool _TransportTypeSpecified;
        /// <summary>
        /// Header objects are normally built by the matching Initialize commands and passed in
        /// here.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpHeader _IpHeader;
        private bool _IpHeaderSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTransportHeader _TransportHeader;
        private bool _TransportHeaderSpecified;

        /// <summary>
        /// Indicates the frame size of an layer-2 Ethernet frame
        /// </summary>
        [Parameter(Mandatory = false)]
        public long FrameSize
        {
            get
            {
                return this._FrameSize;
            }

            set
            {
                this._FrameSize = value;
                this._FrameSizeSpecified = true;
            }
        }

        /// <summary>
        /// IPv6 header specification. If ip_header specified, this should not be specified
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpv6Header Ipv6Header
        {
            get
            {
                return this._Ipv6Header;
            }

            set
            {
                this._Ipv6Header = value;
                this._Ipv6HeaderSpecified = true;
            }
        }

        /// <summary>
        /// Resource type of Traceflow injected packet.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData.ResourceTypeEnum ResourceType
        {
            get
            {
                return this._ResourceType;
            }

            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Space delimited string of two-digit hex values with even number of character, representing a binary stream.<br>
        /// <br>
        /// In the case where the packet is sent to the Node network stack (the target is present), if it is specified, this
        /// value is placed after the transport header in the packet. If left empty, there is no payload.<br>
        /// <br>
        /// In the case where the packet is injected to the tunnel or gateway port (the target isn't present), this value is
        /// placed after the <code>Geneve</code> layer.<br>
        /// <br>
        /// If the target is present and the receiver is a priviledged pod, then the packet is sent with <code>EthHeader |{
        /// IPHeader || SpecificIPHeader} | Payload </code>, where the SpecificIPheader refers to TCP, UDP, or ICMP header.
        /// <br>
        /// <br>
        /// If target is present and the receiver is not a priviledged pod, the packet is sent with <code>Payload</code>.<br>
        /// <br>
        /// If the target is not present, then this packet is injected on the input port of the egress rule checks table. The 
        /// packet is a four-byte aligned packet with fromat <code>EthHeader | 0x00000001 (4-byte)| 1111 1000 (1byte) |
        /// 0000 0000 0000 0000 0000  (3 byte) | Payload</code>. For example, if Payload is <code>"ff ff"</code>; the packet will
        /// be <code>Ethheader | 00 00 00 01| f8 00 00 00| ff ff</code>.<br>
        /// <br>
        /// Note that some padding resulted from the four-byte alignment is not included in this value and does not need to
        /// be specified. If some padding is specified, then those bytes will be consumed as part of payload.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Payload
        {
            get
            {
                return this._Payload;
            }

            set
            {
                this._Payload = value;
                this._PayloadSpecified = true;
            }
        }

        /// <summary>
        /// Transport protocol type. It's used when target is specified
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData.TransportTypeEnum TransportType
        {
            get
            {
                return this._TransportType;
            }

            set
            {
                this._TransportType = value;
                this._TransportTypeSpecified = true;
            }
        }

        /// <summary>
        /// IPv4 header specification. If ipv6_header specified, this should not be specified
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpHeader IpHeader
        {
            get
            {
                return this._IpHeader;
            }

            set
            {
                this._IpHeader = value;
                this._IpHeaderSpecified = true;
            }
        }

        /// <summary>
        /// Udp, Tcp or icmp header left empty if not needed
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTransportHeader TransportHeader
        {
            get
            {
                return this._TransportHeader;
            }

            set
            {
                this._TransportHeader = value;
                this._TransportHeaderSpecified = true;
            }
        }

        /// <summary>
        /// Processes record.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug(
                    "Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => " +
                    "EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData");

            EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData result =
                    new EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData();

            // Each bound field is copied onto the model, and unbound ones keep the model defaults.
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }

            if (this._TransportHeaderSpecified)
            {
                result.TransportHeader = this.TransportHeader;
            }

            if (this._FrameSizeSpecified)
            {
                result.FrameSize = this.FrameSize;
            }

            if (this._PayloadSpecified)
            {
                result.Payload = this.Payload;
            }

            // If both IP headers are bound, both are copied, and only the model's validation can
            // reject that combination.
            if (this._Ipv6HeaderSpecified)
            {
                result.Ipv6Header = this.Ipv6Header;
            }

            if (this._TransportTypeSpecified)
            {
                result.TransportType = this.TransportType;
            }

            if (this._IpHeaderSpecified)
            {
                result.IpHeader = this.IpHeader;
            }

            // Validate runs once, after every bound field has been set, so rules that involve more
            // than one field see the full object.
            IEnumerable<IValidationResult> validationFailures = result.Validate();
            if (validationFailures != null && validationFailures.Any())
            {
                foreach (IValidationResult failure in validationFailures)
                {
                    // All failures are reported as InvalidArgument errors before the terminating
                    // throw.
                    this.WriteError(
                            new ErrorRecord(
                                    new System.ArgumentException(failure.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    failure));
                }

                // Throwing stops the command, so no packet data is emitted when it is invalid.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }


    }
}
