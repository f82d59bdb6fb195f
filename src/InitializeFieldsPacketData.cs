/*
 * Builds a FieldsPacketData model object describing a packet by its header parts, size, payload
 * and routing, validates it, and writes it to the pipeline. Every property setter stores its value
 * and raises a flag. ProcessRecord reads those flags so that only parameters the caller bound are
 * copied onto a new model. Only ResourceType is mandatory; the rest may be left out. When Validate
 * reports problems, each message is written as an error and the command then throws, so no object
 * is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using model = EvteTo.Bindings.Nsx.Policy.Model;


    /// Initializer for FieldsPacketData
    [Cmdlet(VerbsData.Initialize, "FieldsPacketData", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(model.FieldsPacketData))]
    public class InitializeFieldsPacketData : PSCmdlet {
        
///<summary>
/// Size of the Layer 2 packet(in bytes)
///</summary>
        [Parameter(Mandatory=false)]public long FrameSize {
            get {
                return _FrameSize;
            }
            set {
                // FrameSize is a long defaulting to 0, so the flag is what separates an explicit
                // -FrameSize 0 from an omitted size. Only the former is copied.
                _FrameSize = value;
                _FrameSizeSpecified = true;
            }
        }
        private long _FrameSize;
        private bool _FrameSizeSpecified;
        
///<summary>
/// Describing an IPv6 header
///</summary>
        [Parameter(Mandatory=false)]public model.Ipv6Header Ipv6Header {
            get {
                return _Ipv6Header;
            }
            set {
                _Ipv6Header = value;
                _Ipv6HeaderSpecified = true;
            }
        }
        private model.Ipv6Header _Ipv6Header;
        private bool _Ipv6HeaderSpecified;
        
///<summary>
/// Describing an ARP header
///</summary>
        [Parameter(Mandatory=false)]public model.ArpHeader ArpHeader {
            get {
                return _ArpHeader;
            }
            set {
                _ArpHeader = value;
                _ArpHeaderSpecified = true;
            }
        }
        private model.ArpHeader _ArpHeader;
        private bool _ArpHeaderSpecified;
        
///<summary>
/// The resource type of this request object
///<para>Possible values are: <see cref="model.PacketData.ResourceTypeEnum.STANDARD"/>, <see cref="model.PacketData.ResourceTypeEnum.FIELDS"/></para>
///</summary>
        [Parameter(Mandatory=true)]public model.PacketData.ResourceTypeEnum ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private model.PacketData.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        
///<summary>
/// Data embedded in the packet (in Base64 encoded form)
///</summary>
        [Parameter(Mandatory=false)]public string Payload {
            get {
                return _Payload;
            }
            set {
                // The string is stored exactly as given. This cmdlet does not decode it or check
                // it as Base64, so any format rule rests with Validate.
                _Payload = value;
                _PayloadSpecified = true;
            }
        }
        private string _Payload;
        private bool _PayloadSpecified;
        
///<summary>
/// Describing an Ethernet header
///</summary>
        [Parameter(Mandatory=false)]public model.EthernetHeader EthHeader {
            get {
                return _EthHeader;
            }
            set {
                _EthHeader = value;
                _EthHeaderSpecified = true;
            }
        }
        private model.EthernetHeader _EthHeader;
        private bool _EthHeaderSpecified;
        
///<summary>
/// Describing the transport type of input packet
///<para>Possible values are: <see cref="model.PacketData.TransportTypeEnum.IPV4"/>, <see cref="model.PacketData.TransportTypeEnum.IPV6"/>, <see cref="model.PacketData.TransportTypeEnum.ARP"/></para>
///</summary>
        [Parameter(Mandatory=false)]public model.PacketData.TransportTypeEnum TransportType {
            get {
                return _TransportType;
            }
            set {
                // Optional enum. Without the flag, an omitted value would look like the enum's
                // default member.
                _TransportType = value;
                _TransportTypeSpecified = true;
            }
        }
        private model.PacketData.TransportTypeEnum _TransportType;
        private bool _TransportTypeSpecified;
        
///<summary>
/// Describing the network type of input packet
///</summary>
        [Parameter(Mandatory=false)]public bool Routed {
            get {
                return _Routed;
            }
            set {
                // A bool cannot show unset by itself. With -Routed:$false the flag is true and
                // false is copied, whereas omitting -Routed leaves the model's Routed unassigned.
                _Routed = value;
                _RoutedSpecified = true;
            }
        }
        private bool _Routed;
        private bool _RoutedSpecified;
        
///<summary>
/// Describing an IPv4 header
///</summary>
        [Parameter(Mandatory=false)]public model.Ipv4Header IpHeader {
            get {
                return _IpHeader;
            }
            set {
                _IpHeader = value;
                _IpHeaderSpecified = true;
            }
        }
        private model.Ipv4Header _IpHeader;
        private bool _IpHeaderSpecified;
        
///<summary>
/// Describing TCP or UDP header
///</summary>
        [Parameter(Mandatory=false)]public model.TransportProtocolHeader TransportHeader {
            get {
                return _TransportHeader;
            }
            set {
                _TransportHeader = value;
                _TransportHeaderSpecified = true;
            }
        }
        private model.TransportProtocolHeader _TransportHeader;
        private bool _TransportHeaderSpecified;

        /// <summary>
        /// No parameter takes pipeline input, so a single call builds and emits at most one packet
        /// description.
        /// </summary>
        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FieldsPacketData");
            model.FieldsPacketData resourceObj = new model.FieldsPacketData();
            // Each property is copied onto the model only when it was bound.
            if (_TransportTypeSpecified) {
                resourceObj.TransportType = this.TransportType;
            }
            if (_RoutedSpecified) {
                resourceObj.Routed = this.Routed;
            }
            // ResourceType is mandatory, so its flag is set whenever this code runs.
            if (_ResourceTypeSpecified) {
                resourceObj.ResourceType = this.ResourceType;
            }
            if (_FrameSizeSpecified) {
                resourceObj.FrameSize = this.FrameSize;
            }
            if (_Ipv6HeaderSpecified) {
                resourceObj.Ipv6Header = this.Ipv6Header;
            }
            if (_ArpHeaderSpecified) {
                resourceObj.ArpHeader = this.ArpHeader;
            }
            if (_PayloadSpecified) {
                resourceObj.Payload = this.Payload;
            }
            if (_EthHeaderSpecified) {
                resourceObj.EthHeader = this.EthHeader;
            }
            if (_IpHeaderSpecified) {
                resourceObj.IpHeader = this.IpHeader;
            }
            if (_TransportHeaderSpecified) {
                resourceObj.TransportHeader = this.TransportHeader;
            }
            // Validation sees only the properties copied above. Null or empty results let the
            // object through.
            IEnumerable<IValidationResult> result = resourceObj.Validate();
            if (result != null && result.Any()) {
                foreach (IValidationResult error in result) {
                    // Every message is written before the throw, so the caller gets the full list
                    // of problems in one run.
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Throwing from ProcessRecord ends the command, so the invalid object is never
                // written.
                throw new ArgumentException();
            }
            WriteObject(resourceObj);
        }
    }
}
