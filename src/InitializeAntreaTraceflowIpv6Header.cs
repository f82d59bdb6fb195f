/*
 * Builds an IPv6 header model for a traceflow packet from optional hop limit, next header, source
 * address and destination address parameters, then writes it to the pipeline. As in the other
 * header cmdlets, each setter marks a Specified flag, and ProcessRecord transfers only marked
 * values to a new model. Omitted parameters are therefore never written as 0 or null. The model's
 * Validate result decides the outcome: any failure yields error records and an ArgumentException,
 * and otherwise the model is emitted once per record.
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
    /// Object that represents Antrea Traceflow Ipv6 Header.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AntreaTraceflowIpv6Header", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpv6Header))]
    public class InitializeAntreaTraceflowIpv6Header : PSCmdlet
    {
        /// <summary>
        /// HopLimit and NextHeader are long, so their unbound value 0 cannot be told apart from an
        /// explicit -HopLimit 0 without the flag that follows each.
        /// </summary>
        private long _HopLimit;
        private bool _HopLimitSpecified;
        private string _DstIp;
        private bool _DstIpSpecified;
        private long _NextHeader;
        private bool _NextHeaderSpecified;
        private string _SrcIp;
        private bool _SrcIpSpecified;

        /// <summary>
        /// Hop limit
        /// </summary>
        [Parameter(Mandatory = false)]
        public long HopLimit
        {
            get
            {
                return this._HopLimit;
            }

            set
            {
                this._HopLimit = value;
                // The flag is never cleared, so once bound, the value is copied on every
                // ProcessRecord call of this cmdlet instance.
                this._HopLimitSpecified = true;
            }
        }

        /// <summary>
        /// IPv6 address of destination
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DstIp
        {
            get
            {
                return this._DstIp;
            }

            set
            {
                this._DstIp = value;
                this._DstIpSpecified = true;
            }
        }

        /// <summary>
        /// Next header
        /// </summary>
        [Parameter(Mandatory = false)]
        public long NextHeader
        {
            get
            {
                return this._NextHeader;
            }

            set
            {
                this._NextHeader = value;
                this._NextHeaderSpecified = true;
            }
        }

        /// <summary>
        /// IPv6 address of source
        /// </summary>
        [Parameter(Mandatory = false)]
        public string SrcIp
        {
            get
            {
                return this._SrcIp;
            }

            set
            {
                this._SrcIp = value;
                this._SrcIpSpecified = true;
            }
        }

        /// <summary>
        /// Processes record.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug(
                    "Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => " +
                    "EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpv6Header");

            EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpv6Header result =
                    new EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpv6Header();

            // Unbound fields are skipped rather than assigned. For example, if only -DstIp is
            // given, HopLimit, NextHeader and SrcIp on the model keep whatever the constructor
            // left.
            if (this._NextHeaderSpecified)
            {
                result.NextHeader = this.NextHeader;
            }

            if (this._HopLimitSpecified)
            {
                result.HopLimit = this.HopLimit;
            }

            if (this._DstIpSpecified)
            {
                result.DstIp = this.DstIp;
            }

            if (this._SrcIpSpecified)
            {
                result.SrcIp = this.SrcIp;
            }

            IEnumerable<IValidationResult> validationFailures = result.Validate();
            // Checks for null before calling Any, so a Validate that returns null counts as
            // success.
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

                // Ends the record after every failure has been written. Without it, the invalid
                // model would fall through to WriteObject.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }


    }
}
