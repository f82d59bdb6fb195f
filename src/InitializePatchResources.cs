/*
 * Builds a PatchResources model from a required resource type, a required body of any type and an
 * optional list of injections. Setters mark which values were bound, ProcessRecord copies those
 * onto a new object, and the model's Validate gates whether it is written out. A failure is
 * reported message by message and then stops the cmdlet with an exception.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "PatchResources", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.PatchResources))]
    public class InitializePatchResources : PSCmdlet
    {
        /// <summary>
        /// Optional; when it is not given, no assignment is made and the model keeps its own
        /// initial Injections value.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<@EvteTo.Bindings.Nsx.Policy.Model.Injection> Injections
        {
            get => _Injections; 
            set { _Injections = value; _InjectionsSpecified = true; }
        }
        private List<@EvteTo.Bindings.Nsx.Policy.Model.Injection> _Injections;
        private bool _InjectionsSpecified;

        /// <summary>
        /// The enum type comes from the Action model rather than from PatchResources, so the values
        /// accepted here are those defined on Action.ResourceTypeEnum.
        /// </summary>
        [Parameter(Mandatory = true)]
        public @EvteTo.Bindings.Nsx.Policy.Model.Action.ResourceTypeEnum ResourceType
        {
            get => _ResourceType; 
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private @EvteTo.Bindings.Nsx.Policy.Model.Action.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Typed Object, so any PowerShell value can be bound; this cmdlet checks nothing about its
        /// shape and passes it straight to the model.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Object Body
        {
            get => _Body; 
            set { _Body = value; _BodySpecified = true; }
        }
        private Object _Body;
        private bool _BodySpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PatchResources");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.PatchResources();
            // Each value is copied onto the model only when it was bound.
            if(_ResourceTypeSpecified)
            {
                VAPIObject.ResourceType = ResourceType;
            }
            if(_InjectionsSpecified)
            {
                // The list is assigned as bound, without per-item checks here; entries are checked
                // only if Validate does so.
                VAPIObject.Injections = Injections;
            }
            if(_BodySpecified)
            {
                VAPIObject.Body = Body;
            }
            // Validation happens once, after every bound value is in place, so rules spanning
            // several fields see all of them.
            var validationResults = VAPIObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(VAPIObject);
        }
    }
}
