/*
 * Builds an IPv4 header model for a traceflow packet from up to five optional parameters
 * (addresses, flags, protocol and TTL) and writes it to the pipeline. Setters pair each value with
 * a Specified flag. ProcessRecord copies only the flagged values into a new model and then asks it
 * to validate itself. Each validation failure is written as a non-terminating InvalidArgument
 * error, after which an ArgumentException ends the record and nothing is output. A valid model is
 * written with WriteObject.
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
    /// Object that represents Antrea Traceflow Ip Header.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AntreaTraceflowIpHeader", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpHeader))]
    public class InitializeAntreaTraceflowIpHeader : PSCmdlet
    {
        /// <summary>
        /// Each value below has a Specified flag. For the long fields, the flag is the only way to
        /// tell an omitted parameter from an explicit 0. For the strings, it lets an explicitly
        /// passed null be copied.
        /// </summary>
        private string _DstIp;
        private bool _DstIpSpecified;
        private long _Flags;
        private bool _FlagsSpecified;
        private long _Protocol;
        private bool _ProtocolSpecified;
        private long _Ttl;
        private bool _TtlSpecified;
        private string _SrcIp;
        private bool _SrcIpSpecified;

        /// <summary>
        /// IP address of destination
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
        /// Flags indicates various properties for network packet
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Flags
        {
            get
            {
                return this._Flags;
            }

            set
            {
                this._Flags = value;
                this._FlagsSpecified = true;
            }
        }

        /// <summary>
        /// Protocol
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Protocol
        {
            get
            {
                return this._Protocol;
            }

            set
            {
                this._Protocol = value;
                this._ProtocolSpecified = true;
            }
        }

        /// <summary>
        /// Time to live
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Ttl
        {
            get
            {
                return this._Ttl;
            }

            set
            {
                this._Ttl = value;
                this._TtlSpecified = true;
            }
        }

        /// <summary>
        /// IP address of source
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
                    "EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpHeader");

            EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpHeader result =
                    new EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowIpHeader();

            // This cmdlet checks no address format or numeric range of its own. For example, -Ttl
            // 300 or -DstIp 'x' is copied as given, leaving any rejection to result.Validate
            // below.
            if (this._ProtocolSpecified)
            {
                result.Protocol = this.Protocol;
            }

            if (this._TtlSpecified)
            {
                result.Ttl = this.Ttl;
            }

            if (this._DstIpSpecified)
            {
                result.DstIp = this.DstIp;
            }

            if (this._FlagsSpecified)
            {
                result.Flags = this.Flags;
            }

            if (this._SrcIpSpecified)
            {
                result.SrcIp = this.SrcIp;
            }

            // Validate runs on the finished model, so it sees whatever the constructor left for
            // omitted fields as well as the copied values.
            IEnumerable<IValidationResult> validationFailures = result.Validate();
            if (validationFailures != null && validationFailures.Any())
            {
                foreach (IValidationResult failure in validationFailures)
                {
                    // Each failure becomes its own ErrorRecord with an empty error id, the
                    // failure's message wrapped in an ArgumentException, and the failure itself as
                    // the target object. A caller therefore sees one error per problem.
                    this.WriteError(
                            new ErrorRecord(
                                    new System.ArgumentException(failure.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    failure));
                }

                // Thrown after all failures are reported. It carries no message, so the detail
                // exists only in the error records above, and WriteObject is skipped.
                throw new System.ArgumentException();
            }

            // Reached only when validation produced no failures or returned null.
            this.WriteObject(result);
        }


    }
}
