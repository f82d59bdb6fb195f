/*
 * Builds a UDP header model from optional source and destination ports and writes it to the
 * pipeline. Each setter marks its value as specified, and ProcessRecord copies only marked ports
 * into a new model. The model's own Validate then decides whether it is output or reported as
 * errors followed by an ArgumentException.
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
    /// Object that represents Antrea Traceflow Udp Header.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AntreaTraceflowUdpHeader", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowUdpHeader))]
    public class InitializeAntreaTraceflowUdpHeader : PSCmdlet
    {
        /// <summary>
        /// Both ports are long and are not checked here. The flags let an explicit port 0 be told
        /// apart from an omitted one.
        /// </summary>
        private long _SrcPort;
        private bool _SrcPortSpecified;
        private long _DstPort;
        private bool _DstPortSpecified;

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
                    "EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowUdpHeader");

            EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowUdpHeader result =
                    new EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowUdpHeader();

            // With neither port given, the model is validated and output exactly as its
            // constructor left it.
            if (this._SrcPortSpecified)
            {
                result.SrcPort = this.SrcPort;
            }

            if (this._DstPortSpecified)
            {
                result.DstPort = this.DstPort;
            }

            IEnumerable<IValidationResult> validationFailures = result.Validate();
            // A single failure is enough to send the record down the error path, and then nothing
            // is output.
            if (validationFailures != null && validationFailures.Any())
            {
                foreach (IValidationResult failure in validationFailures)
                {
                    // The ErrorRecord uses an empty error id and keeps the failure object as its
                    // target, so callers can inspect the failure from the error stream.
                    this.WriteError(
                            new ErrorRecord(
                                    new System.ArgumentException(failure.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    failure));
                }

                // Raised only after every failure is written, which ends the record before
                // WriteObject.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }


    }
}
