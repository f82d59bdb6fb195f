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
    [Cmdlet(VerbsData.Initialize, "TraceflowObservationRelayedLogical", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationRelayedLogical))]
    public class InitializeTraceflowObservationRelayedLogical : PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum _ResourceType = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum);
        /// <summary>
        /// The flag governs whether the discriminator is assigned on the new object.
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
                // The parameter is mandatory, so binding sets this before ProcessRecord.
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationRelayedLogical");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationRelayedLogical _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationRelayedLogical();
            /*Setting Discriminator Value, This was updated from the user specified value*/
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }

            // The checks run after the discriminator has been assigned.
            var validationResults = _result.Validate();
            // Null and empty results both mean the object passed.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // Every failure is reported with its own message before the command stops.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Stops the command so an object that failed validation is never emitted.
                throw new ArgumentException();
            }

            // Emitted only after validation passes.
            WriteObject(_result);
        }
    }
}
