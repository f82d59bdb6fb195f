/*
 * Builds a PktCaptureOptionList model from an optional list of PktCaptureOption objects and an
 * optional self link. Each setter flags its value as bound. ProcessRecord copies only flagged
 * values and validates the result. It then writes the object to the pipeline, or reports each
 * message and throws.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "PktCaptureOptionList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOptionList))]
    public class InitializePktCaptureOptionList : PSCmdlet
    {
        /// <summary>
        /// Items are PktCaptureOption model objects, so a caller usually builds them first, for
        /// example with Initialize-PktCaptureOption, and passes them as a list.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<@EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOption> Values
        {
            get => _Values; 
            set { _Values = value; _ValuesSpecified = true; }
        }
        private List<@EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOption> _Values;
        private bool _ValuesSpecified;

        /// <summary>
        /// Optional link object; when it is not bound, the model keeps its own initial Self.
        /// </summary>
        [Parameter(Mandatory = false)]
        public @EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get => _Self; 
            set { _Self = value; _SelfSpecified = true; }
        }
        private @EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOptionList");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOptionList();
            if(_ValuesSpecified)
            {
                // The list is assigned as bound; this cmdlet does not check each item or look for
                // duplicate names.
                VAPIObject.Values = Values;
            }
            if(_SelfSpecified)
            {
                VAPIObject.Self = Self;
            }
            // Validation covers the combined object, so any problem the model reports about list
            // items or the link stops the call here.
            var validationResults = VAPIObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // Each message becomes its own non-terminating error tagged InvalidArgument
                    // before the final throw ends processing.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(VAPIObject);
        }
    }
}
