/*
 * Wraps already built TCP, UDP or ICMP echo request header models into a transport header model
 * for a traceflow packet. TcpHeader can also be bound from the pipeline. Piping TCP header objects
 * in runs ProcessRecord once per object and emits one transport header for each. UdpHeader and
 * IcmpEchoRequestHeader bind only by name. Only bound headers are copied into the new model, which
 * then validates itself before being output or reported as errors.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System.Net.Http;
    using System.Net.Http.Headers;

    using EvteTo.Binding.OpenApi;
    using EvteTo.Binding.OpenApi.Model.Validation;

    using EvteTo.Bindings.Nsx.Policy;
    /// <summary>
    /// Object that represents Antrea Traceflow Transport Header.
    /// </summary>
    /// <remarks>
    /// Message for transportation header, such as icmp, tcp and udp.
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "AntreaTraceflowTransportHeader", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTransportHeader))]
    public class InitializeAntreaTraceflowTransportHeader : PSCmdlet
    {
        /// <summary>
        /// The three header slots are independent, and nothing here stops a caller from binding
        /// more than one. Any rule about which combination is allowed is left to result.Validate.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTcpHeader _TcpHeader;
        private bool _TcpHeaderSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowUdpHeader _UdpHeader;
        private bool _UdpHeaderSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIcmpEchoRequestHeader _IcmpEchoRequestHeader;
        private bool _IcmpEchoRequestHeaderSpecified;

        /// <summary>
        /// TCP header setting
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTcpHeader TcpHeader
        {
            get
            {
                return this._TcpHeader;
            }

            // Runs again for each piped TCP header and replaces the previous one. Once set, the
            // flag stays true for later records.
            set
            {
                this._TcpHeader = value;
                this._TcpHeaderSpecified = true;
            }
        }

        /// <summary>
        /// UDP header setting
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowUdpHeader UdpHeader
        {
            get
            {
                return this._UdpHeader;
            }

            set
            {
                this._UdpHeader = value;
                this._UdpHeaderSpecified = true;
            }
        }

        /// <summary>
        /// ICMP echo request header setting
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIcmpEchoRequestHeader IcmpEchoRequestHeader
        {
            get
            {
                return this._IcmpEchoRequestHeader;
            }

            // The header object is assigned to the model as given; this cmdlet reads none of its
            // fields.
            set
            {
                this._IcmpEchoRequestHeader = value;
                this._IcmpEchoRequestHeaderSpecified = true;
            }
        }

        /// <summary>
        /// Processes record.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug(
                    "Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => " +
                    "EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTransportHeader");

            EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTransportHeader result =
                    new EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTransportHeader();

            // UDP or ICMP headers given by name stay the same for every piped record. Each emitted
            // transport header therefore gets them alongside that record's TCP header.
            if (this._TcpHeaderSpecified)
            {
                result.TcpHeader = this.TcpHeader;
            }

            if (this._UdpHeaderSpecified)
            {
                result.UdpHeader = this.UdpHeader;
            }

            if (this._IcmpEchoRequestHeaderSpecified)
            {
                result.IcmpEchoRequestHeader = this.IcmpEchoRequestHeader;
            }

            IEnumerable<IValidationResult> validationFailures = result.Validate();
            // Each failure becomes its own InvalidArgument error record with the failure as the
            // target object, followed by an ArgumentException with no message.
            if (validationFailures != null && validationFailures.Any())
            {
                foreach (IValidationResult failure in validationFailures)
                {
                    this.WriteError(
                            new ErrorRecord(
                                    new System.ArgumentException(failure.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    failure));
                }

                throw new System.ArgumentException();
            }

            // One transport header is written per ProcessRecord call: one per piped TCP header, or
            // one in total when nothing is piped.
            this.WriteObject(result);
        }


    }
}
