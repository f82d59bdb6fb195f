/*
 * Builds a TraceflowObservationDropped model from a mandatory ResourceType and an optional
 * UplinkName, validates it and writes it to the pipeline. As in the other Initialize cmdlets, a
 * Specified flag raised by each setter decides whether a value is copied. Any validation result
 * produces error records followed by an exception instead of output.
 */
using System;
using System.Linq;
using System.Management.Automation;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace  EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "TraceflowObservationDropped", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(TraceflowObservationDropped))]
    public class InitializeTraceflowObservationDropped : PSCmdlet
    {
        /// <summary>
        /// Mandatory enum taken from the base TraceflowObservation type; the binder rejects names
        /// outside ResourceTypeEnum.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum ResourceType
        {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string UplinkName
        {
            get { return _UplinkName; }
            set {
                _UplinkName = value;
                _UplinkNameSpecified = true;
            }
        }

        private string _UplinkName;
        /// <summary>
        /// Stays false when UplinkName is omitted, so the model keeps its own UplinkName.
        /// </summary>
        private bool _UplinkNameSpecified;
        


        /// <summary>
        /// Implements the record processing logic.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Write the object represented by the cmdlet
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationDropped");
            var TraceflowObservationDropped = new EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationDropped();
            
            // Set required properties
            if (_ResourceTypeSpecified)
            {
                TraceflowObservationDropped.ResourceType = ResourceType;
            }
            if (_UplinkNameSpecified)
            {
                // An explicitly bound empty string is flagged and copied, unlike an omitted
                // parameter.
                TraceflowObservationDropped.UplinkName = UplinkName;
            }
            
            var validationResults = TraceflowObservationDropped.Validate();
            // Null and empty results both count as success.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validation in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // The throw follows the error records, so an object with validation results never
                // reaches WriteObject.
                throw new System.ArgumentException();
            }
            
            // Emitted once per ProcessRecord call when validation reported nothing.
            WriteObject(TraceflowObservationDropped);
        }
    }
}
