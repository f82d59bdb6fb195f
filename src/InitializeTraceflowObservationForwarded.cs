/*
 * Builds one TraceflowObservationForwarded model from the cmdlet's bound parameters, checks it and
 * writes it to the pipeline. Each parameter pairs a backing field with a Specified flag that only
 * its setter raises, so ProcessRecord copies only the values the caller actually bound and leaves
 * every other model property as the constructor set it. ResourceType is mandatory, so PowerShell
 * will not run ProcessRecord until it is bound. After copying, the model's own Validate decides
 * success. Any results become non-terminating errors followed by an exception, so no object is
 * written for that record.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Cmdlet {ResourceType} Object Creator</para>
    /// <para type="description">Initializes a powershell object to be used for the corresponding API method parameter or within a data structure for an API call.</para> 
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "TraceflowObservationForwarded", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationForwarded))]
    public class InitializeTraceflowObservationForwarded : PSCmdlet
    {
        /// <summary>
        /// A long cannot be null, so 0 here is ambiguous; the flag is what tells them apart. For
        /// example, -Context 0 raises the flag and copies 0 onto the model, while omitting -Context
        /// copies nothing.
        /// </summary>
        private long _Context = default(long);
        private bool _ContextSpecified = false;

        /// <summary>
        /// <para type="description">Generic context</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Context
        {
            get
            {
                return _Context;
            }

            set
            {
                _Context = value;
                // The flag is raised on every set, even when the bound value equals the default.
                _ContextSpecified = true;
            }
        }

        /// <summary>
        /// Enum fields start at the enum's zero-valued member; ResourceType is still guarded by its
        /// flag like the optional parameters.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum _ResourceType = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum);
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// <para type="description">ResourceType</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum ResourceType
        {
            get
            {
                return _ResourceType;
            }

            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private string _RemoteIpAddress = default(string);
        private bool _RemoteIpAddressSpecified = false;

        /// <summary>
        /// <para type="description">IP address of the next hop router</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string RemoteIpAddress
        {
            get
            {
                return _RemoteIpAddress;
            }

            set
            {
                _RemoteIpAddress = value;
                _RemoteIpAddressSpecified = true;
            }
        }

        /// <summary>
        /// A string parameter that is never bound stays null, and the model property is then left
        /// untouched rather than set to null.
        /// </summary>
        private string _LocalIpAddress = default(string);
        private bool _LocalIpAddressSpecified = false;

        /// <summary>
        /// <para type="description">local IP address (logical router uplink port address or TEP IP address)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string LocalIpAddress
        {
            get
            {
                return _LocalIpAddress;
            }

            set
            {
                _LocalIpAddress = value;
                _LocalIpAddressSpecified = true;
            }
        }

        /// <summary>
        /// Same rule as Context: -VtepLabel 0 is copied, while an omitted VtepLabel is not.
        /// </summary>
        private long _VtepLabel = default(long);
        private bool _VtepLabelSpecified = false;

        /// <summary>
        /// <para type="description">VTEP Logical Switch Segment ID</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long VtepLabel
        {
            get
            {
                return _VtepLabel;
            }

            set
            {
                _VtepLabel = value;
                _VtepLabelSpecified = true;
            }
        }

        private string _UplinkName = default(string);
        private bool _UplinkNameSpecified = false;

        /// <summary>
        /// <para type="description">Logical router uplink port id</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string UplinkName
        {
            get
            {
                return _UplinkName;
            }

            set
            {
                _UplinkName = value;
                _UplinkNameSpecified = true;
            }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationForwarded");

            // A fresh model per ProcessRecord call, so piped records never share state through the
            // result object.
            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationForwarded _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationForwarded();
            /*Setting Discriminator Value, This was updated from the user specified value*/
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }
            if (_ContextSpecified)
            {
                _result.Context = Context;
            }
            if (_RemoteIpAddressSpecified)
            {
                _result.RemoteIpAddress = RemoteIpAddress;
            }
            if (_LocalIpAddressSpecified)
            {
                _result.LocalIpAddress = LocalIpAddress;
            }
            if (_VtepLabelSpecified)
            {
                _result.VtepLabel = VtepLabel;
            }
            if (_UplinkNameSpecified)
            {
                _result.UplinkName = UplinkName;
            }

            // Validation runs on the fully populated model; a null or empty result counts as
            // success.
            var validationResults = _result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // Every validation result is reported, not just the first, each with category
                    // InvalidArgument, an empty error id and the result itself as the target
                    // object.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Thrown only after all errors are written; it ends the record so WriteObject
                // below is skipped.
                throw new ArgumentException();
            }

            // Reached only when validation produced nothing, emitting exactly one object per
            // record.
            WriteObject(_result);
        }
    }
}
