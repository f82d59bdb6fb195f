/*
 * Builds a TraceflowObservationDelivered model from the bound parameters, validates it and writes
 * it out. ResourceType, typed as the base TraceflowObservation's ResourceTypeEnum, is mandatory.
 * VlanId and UplinkName are copied only when their Specified flags show the caller bound them.
 * Validation results are written as errors and then end the cmdlet with an exception.
 */
using System;
using System.Linq;
using System.Management.Automation;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace  EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "TraceflowObservationDelivered", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(TraceflowObservationDelivered))]
    public class InitializeTraceflowObservationDelivered : PSCmdlet
    {
        /// <summary>
        /// Mandatory enum: the binder converts the argument to a ResourceTypeEnum member, rejects
        /// unknown names and requires a value before ProcessRecord runs.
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
        
        /// <summary>
        /// Int64: any whole number in range binds, and this class applies no range of its own. A
        /// bound 0 is copied, while an omitted VlanId is not.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int64 VlanId
        {
            get { return _VlanId; }
            set {
                _VlanId = value;
                _VlanIdSpecified = true;
            }
        }

        private System.Int64 _VlanId;
        private bool _VlanIdSpecified;
        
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
        private bool _UplinkNameSpecified;
        


        /// <summary>
        /// Implements the record processing logic.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Write the object represented by the cmdlet
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationDelivered");
            var TraceflowObservationDelivered = new EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationDelivered();
            
            // Set required properties
            if (_ResourceTypeSpecified)
            {
                // Always runs through the binder, because ResourceType is mandatory.
                TraceflowObservationDelivered.ResourceType = ResourceType;
            }
            if (_VlanIdSpecified)
            {
                // Example: "-VlanId 0" sets the model's VlanId to 0, while omitting the parameter
                // leaves the model's own value.
                TraceflowObservationDelivered.VlanId = VlanId;
            }
            if (_UplinkNameSpecified)
            {
                TraceflowObservationDelivered.UplinkName = UplinkName;
            }
            
            var validationResults = TraceflowObservationDelivered.Validate();
            // Null or empty results mean success and fall through to WriteObject.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validation in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // Reached after every result has been written as an error; the exception stops the
                // cmdlet, so nothing is emitted.
                throw new System.ArgumentException();
            }
            
            WriteObject(TraceflowObservationDelivered);
        }
    }
}
