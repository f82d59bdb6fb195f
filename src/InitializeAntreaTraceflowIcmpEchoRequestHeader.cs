/*
 * Builds an ICMP echo request header model from the optional Sequence and Id parameters and writes
 * it to the pipeline. Each property setter also sets a matching Specified flag. ProcessRecord
 * copies only the flagged values into a new model, so an omitted parameter leaves the model's own
 * default in place instead of writing 0. The model then validates itself. Any failures become
 * error records followed by an ArgumentException, and only a model that passes is output.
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
    /// Object meaningful for ICMP echo request, present only if the network traffic is ICMP
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AntreaTraceflowIcmpEchoRequestHeader", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIcmpEchoRequestHeader))]
    public class InitializeAntreaTraceflowIcmpEchoRequestHeader : PSCmdlet
    {
        /// <summary>
        /// Backing value for Sequence. It is 0 until bound, so the separate flag below is the only
        /// way to tell an explicit 0 from an omitted parameter.
        /// </summary>
        private long _Sequence;
        private bool _SequenceSpecified;
        private long _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Sequence of ICMP echo request
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Sequence
        {
            get
            {
                return this._Sequence;
            }

            set
            {
                this._Sequence = value;
                // Set on every assignment, including -Sequence 0, so ProcessRecord copies that 0
                // into the model.
                this._SequenceSpecified = true;
            }
        }

        /// <summary>
        /// ID of ICMP echo request
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Id
        {
            get
            {
                return this._Id;
            }

            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Processes record.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug(
                    "Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => " +
                    "EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIcmpEchoRequestHeader");

            EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIcmpEchoRequestHeader result =
                    new EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIcmpEchoRequestHeader();

            // Only parameters the caller bound are copied. With no parameters at all, the model is
            // output as constructed, provided it validates.
            if (this._SequenceSpecified)
            {
                result.Sequence = this.Sequence;
            }

            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }

            IEnumerable<IValidationResult> validationFailures = result.Validate();
            // A null result from Validate is treated the same as an empty one, and the model is
            // accepted.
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

            this.WriteObject(result);
        }


    }
}
