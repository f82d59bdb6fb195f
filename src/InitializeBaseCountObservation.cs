/*
 * Constructs a BaseCountObservation from a mandatory resource type string and an optional
 * CheckpointCounterResult, validates it, and writes it out. Setters track which parameters were
 * bound. ProcessRecord copies those values into a fresh model, then either emits it or reports
 * each validation result and throws an ArgumentException.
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
    /// <para type="synopsis">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BaseCountObservation.</para>
    /// <para type="description">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BaseCountObservation.</para>
    /// <para type="link" uri="vcd_ps_initialize_cmdlets/Initialize-BaseCountObservation">Initialize-BaseCountObservation</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BaseCountObservation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BaseCountObservation))]
    public class InitializeBaseCountObservation: PSCmdlet
    {
        /// <summary>
        /// Checkpoints is optional. When it is omitted the flag stays false and the model's
        /// Checkpoints property is never assigned, rather than being set to null.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounterResult _Checkpoints;
        private bool _CheckpointsSpecified;
        /// <summary>
        /// ResourceType is a free string here, not an enum, so no fixed value list is enforced when
        /// the parameter is bound.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <param name="Checkpoints"></param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounterResult Checkpoints
        {
            get => _Checkpoints;
            set
            {
                _Checkpoints = value;
                _CheckpointsSpecified = true;
            }
        }
        /// <param name="ResourceType">Entity type for count observation</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = true)]
        public string ResourceType
        {
            get => _ResourceType;
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BaseCountObservation");
            var CreatedObject = new EvteTo.Bindings.Nsx.Policy.Model.BaseCountObservation();
            if (_ResourceTypeSpecified)
            {
                CreatedObject.ResourceType = ResourceType;
            }
            if (_CheckpointsSpecified)
            {
                CreatedObject.Checkpoints = Checkpoints;
            }
            // Validate runs on the assembled object. For instance, a call that gives only
            // ResourceType leaves Checkpoints unassigned before this check.
            var CreatedObjectValidationResults = CreatedObject.Validate();
            if (CreatedObjectValidationResults != null && CreatedObjectValidationResults.Any())
            {
                foreach (var ValidationResult in CreatedObjectValidationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(ValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, ValidationResult));
                }
                throw new System.ArgumentException();
            }
            // Written only when Validate returned null or an empty sequence.
            WriteObject(CreatedObject);
        }
    }
}
