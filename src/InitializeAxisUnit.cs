/*
 * Defines a PowerShell cmdlet that builds one AxisUnit model object from the optional Unit and
 * Condition parameters and writes it to the pipeline. Each property setter records in a paired
 * flag that the caller bound it. ProcessRecord copies only the flagged values into a new object
 * and then checks it with Validate. Any validation result becomes a non-terminating error,
 * followed by a terminating ArgumentException, and in that case nothing is emitted.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Creates a new EvteTo.Bindings.Nsx.Policy.Model.AxisUnit.</para>
    /// <para type="description">Creates a new EvteTo.Bindings.Nsx.Policy.Model.AxisUnit.</para>
    /// <para type="link" uri="vcd_ps_initialize_cmdlets/Initialize-AxisUnit">Initialize-AxisUnit</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AxisUnit", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.AxisUnit))]
    public class InitializeAxisUnit: PSCmdlet
    {
        private string _Condition;
        /// <summary>
        /// Set only by the Condition setter, so it tells an omitted parameter apart from one bound
        /// to any value.
        /// </summary>
        private bool _ConditionSpecified;
        /// <summary>
        /// UnitEnum is a value type, so this field holds the enum's default when Unit is omitted.
        /// The flag below keeps that default from being copied into the model.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.AxisUnit.UnitEnum _Unit;
        private bool _UnitSpecified;
        /// <param name="Condition">Custom condition for the unit</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string Condition
        {
            get => _Condition;
            set
            {
                _Condition = value;
                _ConditionSpecified = true;
            }
        }
        /// <param name="Unit">Axis unit</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AxisUnit.UnitEnum Unit
        {
            get => _Unit;
            set
            {
                _Unit = value;
                _UnitSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AxisUnit");
            var CreatedObject = new EvteTo.Bindings.Nsx.Policy.Model.AxisUnit();
            if (_UnitSpecified)
            {
                // The explicit cast wraps the bound enum value as a nullable UnitEnum for the
                // model property. It runs only when Unit was actually bound.
                CreatedObject.Unit = (EvteTo.Bindings.Nsx.Policy.Model.AxisUnit.UnitEnum?)Unit;
            }
            if (_ConditionSpecified)
            {
                CreatedObject.Condition = Condition;
            }
            // Validation runs after every bound value has been copied, so it sees the finished
            // object.
            var CreatedObjectValidationResults = CreatedObject.Validate();
            if (CreatedObjectValidationResults != null && CreatedObjectValidationResults.Any())
            {
                foreach (var ValidationResult in CreatedObjectValidationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(ValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, ValidationResult));
                }
                // Throwing after the loop makes the failure terminating. Each validation message
                // is already written as its own error record, and WriteObject below is not
                // reached.
                throw new System.ArgumentException();
            }
            WriteObject(CreatedObject);
        }
    }
}
