/*
 * Builds a UnaryOperationBasedInjectionValue model for the
 * Initialize-UnaryOperationBasedInjectionValue cmdlet from a mandatory initial
 * ResourceFieldPointer, a mandatory resource-type enum and an optional UnaryOperation, then
 * validates it and writes it out. InitialValue can come from the pipeline, so ProcessRecord runs
 * once per piped pointer and builds a new model each time. ResourceType and Operation, bound once,
 * apply to every record. Setters flag bound values and only flagged ones are copied. A failed
 * validation writes every result as an error and then throws, ending the command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using UnaryOperationBasedInjectionValue = EvteTo.Bindings.Nsx.Policy.Model.UnaryOperationBasedInjectionValue;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using VB = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "UnaryOperationBasedInjectionValue", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(UnaryOperationBasedInjectionValue))]
    public class InitializeUnaryOperationBasedInjectionValue : PSCmdlet
    {
        private ResourceFieldPointer _InitialValue;
        private bool _InitialValueSpecified;
        /// <summary>
        /// Typed by the enum nested in InjectionValue; the flag separates an explicit choice from
        /// the enum's default value 0.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.InjectionValue.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        private UnaryOperation _Operation;
        private bool _OperationSpecified;

        /// <summary>
        /// Bound from pipeline input: piping three pointers runs ProcessRecord three times and can
        /// emit up to three models, each validated on its own.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public ResourceFieldPointer InitialValue
        {
            get
            {
                return _InitialValue; 
            }
            set
            {
                _InitialValue = value;
                _InitialValueSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.InjectionValue.ResourceTypeEnum ResourceType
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

        /// <summary>
        /// Optional; when omitted, the model's Operation is not assigned, so it keeps whatever the
        /// model's constructor gave it.
        /// </summary>
        [Parameter(Mandatory = false)]
        public UnaryOperation Operation
        {
            get
            {
                return _Operation; 
            }
            set
            {
                _Operation = value;
                _OperationSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.UnaryOperationBasedInjectionValue");
            var local = new UnaryOperationBasedInjectionValue();
            // Each bound parameter is copied onto the model here.
            if (_ResourceTypeSpecified)
            {
                local.ResourceType = ResourceType;
            }
            if (_InitialValueSpecified)
            {
                local.InitialValue = InitialValue;
            }
            if (_OperationSpecified)
            {
                local.Operation = Operation;
            }
            // Validation sees only what the constructor and the lines above set.
            IEnumerable<IValidationResult> validationResults = local.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(
                        new ErrorRecord(
                            new ArgumentException(validationResult.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidOperation,
                            validationResult));
                }
                // With piped input, a record that fails validation ends the command, so pointers
                // later in the pipeline are not processed.
                throw new ArgumentException();
            }
            this.WriteObject(local);
        }
    }
}
