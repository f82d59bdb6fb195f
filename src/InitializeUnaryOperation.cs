/*
 * Builds a UnaryOperation model for the Initialize-UnaryOperation cmdlet from a mandatory operator
 * enum and a mandatory ResourceFieldPointer operand, validates it and writes it to the pipeline.
 * Setters record in paired flags that a value was bound. ProcessRecord copies only flagged values
 * onto a new model. Any validation result is written as an error record, and an exception then
 * ends the command without output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using UnaryOperation = EvteTo.Bindings.Nsx.Policy.Model.UnaryOperation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using VB = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "UnaryOperation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(UnaryOperation))]
    public class InitializeUnaryOperation : PSCmdlet
    {
        /// <summary>
        /// An enum field always holds a value, the value 0 by default; _OperatorSpecified is what
        /// shows that the caller set one.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.UnaryOperation.OperatorEnum _Operator;
        private bool _OperatorSpecified;
        private ResourceFieldPointer _Operand;
        private bool _OperandSpecified;

        /// <summary>
        /// Both parameters are Mandatory, so PowerShell binds them before ProcessRecord runs and
        /// both flags are set whenever the body executes.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.UnaryOperation.OperatorEnum Operator
        {
            get
            {
                return _Operator; 
            }
            set
            {
                _Operator = value;
                _OperatorSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public ResourceFieldPointer Operand
        {
            get
            {
                return _Operand; 
            }
            set
            {
                _Operand = value;
                _OperandSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.UnaryOperation");
            var local = new UnaryOperation();
            if (_OperandSpecified)
            {
                local.Operand = Operand;
            }
            if (_OperatorSpecified)
            {
                local.Operator = Operator;
            }
            // Runs after both assignments, so it sees the operand and the operator together.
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
                // Thrown only after every result has been written as an error, so WriteObject is
                // skipped.
                throw new ArgumentException();
            }
            this.WriteObject(local);
        }
    }
}
