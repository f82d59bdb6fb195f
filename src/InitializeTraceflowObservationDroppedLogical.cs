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
    [Cmdlet(VerbsData.Initialize, "TraceflowObservationDroppedLogical", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationDroppedLogical))]
    public class InitializeTraceflowObservationDroppedLogical : PSCmdlet
    {
        /// <summary>
        /// The paired flag records whether the caller bound this parameter, so a default null can
        /// be told apart from a value that was supplied.
        /// </summary>
        private string _UplinkName = default(string);
        private bool _UplinkNameSpecified = false;

        /// <summary>
        /// <para type="description">Id of the logical router uplink port on which the packet was dropped by the firewall</para>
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
                // Any assignment, including an explicit null, marks the parameter as supplied.
                _UplinkNameSpecified = true;
            }
        }

        /// <summary>
        /// The default is the enum's zero value, which is only a placeholder until PowerShell binds
        /// the mandatory parameter.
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
                // PowerShell will not run the command without this parameter, so by the time
                // ProcessRecord runs this flag is always true.
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationDroppedLogical");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationDroppedLogical _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationDroppedLogical();
            if (_UplinkNameSpecified)
            {
                _result.UplinkName = UplinkName;
            }
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }

            var validationResults = _result.Validate();
            // A null result is treated the same as an empty one and the object is emitted.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // One error record is written for each failed check, so the caller sees every
                    // problem, not just the first. The failing result is attached as the target
                    // object.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Throwing after the errors ends this pipeline record, so an invalid object is
                // never written.
                throw new ArgumentException();
            }

            // The object reaches the pipeline only when validation reported nothing.
            WriteObject(_result);
        }
    }
}
