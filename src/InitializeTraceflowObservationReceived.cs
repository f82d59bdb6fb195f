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
    [Cmdlet(VerbsData.Initialize, "TraceflowObservationReceived", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReceived))]
    public class InitializeTraceflowObservationReceived : PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum _ResourceType = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum);
        /// <summary>
        /// The flag controls whether the discriminator is copied onto the result.
        /// </summary>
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
                // The parameter is mandatory, so this is set by binding before ProcessRecord.
                _ResourceTypeSpecified = true;
            }
        }

        private string _RemoteIpAddress = default(string);
        /// <summary>
        /// Tracks an explicit binding, including null or an empty string.
        /// </summary>
        private bool _RemoteIpAddressSpecified = false;

        /// <summary>
        /// <para type="description">IP address of the previous hop router</para>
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
                // Any assignment sets the supplied flag.
                _RemoteIpAddressSpecified = true;
            }
        }

        private string _LocalIpAddress = default(string);
        /// <summary>
        /// The flag keeps an unbound address apart from one bound as null.
        /// </summary>
        private bool _LocalIpAddressSpecified = false;

        /// <summary>
        /// <para type="description">Local IP address (logical router uplink port address or TEP IP address)</para>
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

        private long _VtepLabel = default(long);
        /// <summary>
        /// VtepLabel defaults to 0, so the flag is what shows that 0 was actually passed.
        /// </summary>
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
                // Marks the label as supplied even when the value is 0.
                _VtepLabelSpecified = true;
            }
        }

        private string _UplinkName = default(string);
        /// <summary>
        /// Records whether the uplink id was bound.
        /// </summary>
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReceived");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReceived _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReceived();
            /*Setting Discriminator Value, This was updated from the user specified value*/
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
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

            // Runs the checks after the discriminator has been assigned.
            var validationResults = _result.Validate();
            // Null and empty results both count as passing.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // Each failure is written separately, so the caller sees them all.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Stops the command so that no invalid object is produced.
                throw new ArgumentException();
            }

            // Reached only when there were no validation failures.
            WriteObject(_result);
        }
    }
}
