/*
 * Builds a TCP header model with optional flags, source port and destination port for use in a
 * traceflow packet, and writes it to the pipeline. Specified flags set in the setters make
 * ProcessRecord copy only the parameters the caller bound into a new model. The model then
 * validates itself. Each failure is reported as its own ErrorRecord before an ArgumentException
 * stops output, and a valid model is written once.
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
    /// TCP header, including source port and destination port. Some flags will be added in the future.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AntreaTraceflowTcpHeader", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTcpHeader))]
    public class InitializeAntreaTraceflowTcpHeader : PSCmdlet
    {
        /// <summary>
        /// TcpFlags is passed through as a single number and is neither composed nor split here.
        /// Following the TCP bit layout the documentation lists, SYN (2) plus ACK (16) would be
        /// given as -TcpFlags 18.
        /// </summary>
        private long _TcpFlags;
        private bool _TcpFlagsSpecified;
        /// <summary>
        /// Ports are long and get no range check in this cmdlet. A value such as 70000 reaches the
        /// model unchanged, and only result.Validate can reject it.
        /// </summary>
        private long _SrcPort;
        private bool _SrcPortSpecified;
        private long _DstPort;
        private bool _DstPortSpecified;

        /// <summary>
        /// Tcp flags value, it's a bit sum of flags including fin syn rst psh ack urg ece cwr
        /// </summary>
        [Parameter(Mandatory = false)]
        public long TcpFlags
        {
            get
            {
                return this._TcpFlags;
            }

            set
            {
                this._TcpFlags = value;
                this._TcpFlagsSpecified = true;
            }
        }

        /// <summary>
        /// Source port value
        /// </summary>
        [Parameter(Mandatory = false)]
        public long SrcPort
        {
            get
            {
                return this._SrcPort;
            }

            set
            {
                this._SrcPort = value;
                this._SrcPortSpecified = true;
            }
        }

        /// <summary>
        /// Destination port value
        /// </summary>
        [Parameter(Mandatory = false)]
        public long DstPort
        {
            get
            {
                return this._DstPort;
            }

            set
            {
                this._DstPort = value;
                this._DstPortSpecified = true;
            }
        }

        /// <summary>
        /// Processes record.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug(
                    "Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => " +
                    "EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTcpHeader");

            EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTcpHeader result =
                    new EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowTcpHeader();

            // Each field is copied only when its flag is set. An explicit -SrcPort 0 is therefore
            // copied, while an omitted SrcPort is left untouched on the model.
            if (this._TcpFlagsSpecified)
            {
                result.TcpFlags = this.TcpFlags;
            }

            if (this._SrcPortSpecified)
            {
                result.SrcPort = this.SrcPort;
            }

            if (this._DstPortSpecified)
            {
                result.DstPort = this.DstPort;
            }

            IEnumerable<IValidationResult> validationFailures = result.Validate();
            // A null or empty failure sequence lets the model through to WriteObject.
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

                // Thrown with no message after the per-failure errors, so no header is output for
                // this record.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }


    }
}
