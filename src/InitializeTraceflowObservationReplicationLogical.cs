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
    [Cmdlet(VerbsData.Initialize, "TraceflowObservationReplicationLogical", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReplicationLogical))]
    public class InitializeTraceflowObservationReplicationLogical : PSCmdlet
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
                // The parameter is mandatory, so binding always sets this before ProcessRecord
                // runs.
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReplicationLogical");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReplicationLogical _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReplicationLogical();
            /*Setting Discriminator Value, This was updated from the user specified value*/
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }

            // Validation runs after the discriminator has been set.
            var validationResults = _result.Validate();
            // A null result is accepted in the same way as an empty one.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // One InvalidArgument error is written for each failed check.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Ends the command after all failures have been written.
                throw new ArgumentException();
            }

            // Reached only when validation found nothing.
            WriteObject(_result);
        }
    }
}
