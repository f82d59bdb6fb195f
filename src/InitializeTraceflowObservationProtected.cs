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
    [Cmdlet(VerbsData.Initialize, "TraceflowObservationProtected", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationProtected))]
    public class InitializeTraceflowObservationProtected : PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum _ResourceType = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum);
        /// <summary>
        /// The flag tells ProcessRecord whether to assign the discriminator.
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
                // Mandatory binding means this flag is always set before ProcessRecord runs.
                _ResourceTypeSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationProtected.OriginalTypeEnum _OriginalType = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationProtected.OriginalTypeEnum);
        /// <summary>
        /// OriginalType is an enum, so its zero default cannot on its own show whether a value was
        /// bound. The flag records that.
        /// </summary>
        private bool _OriginalTypeSpecified = false;

        /// <summary>
        /// <para type="description">Communication Channel during which traceflow packet got protected</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationProtected.OriginalTypeEnum OriginalType
        {
            get
            {
                return _OriginalType;
            }

            set
            {
                _OriginalType = value;
                // Marks the communication channel as supplied.
                _OriginalTypeSpecified = true;
            }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationProtected");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationProtected _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationProtected();
            /*Setting Discriminator Value, This was updated from the user specified value*/
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }
            if (_OriginalTypeSpecified)
            {
                _result.OriginalType = OriginalType;
            }

            // Validate runs after the discriminator has been assigned, so the checks see the bound
            // value.
            var validationResults = _result.Validate();
            // A null result is treated as success.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // One InvalidArgument error is written for each failed check, with the failing
                    // result as its target.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Ends the command after reporting, so nothing is written to output.
                throw new ArgumentException();
            }

            // Only a validated object is emitted.
            WriteObject(_result);
        }
    }
}
