/*
 * Builds a Principal model from one mandatory Attributes list, validates it through the model, and
 * writes it to the pipeline only if no validation results come back. Otherwise it writes one error
 * per result and then throws, so nothing is emitted.
 */
using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the EvteTo.Bindings.Nsx.Policy Principal instance.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSAvoidGlobalVars", "Principal")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSUseShouldProcessForStateChangingFunctions", "InitializePrincipal")]
	[Cmdlet(VerbsData.Initialize, "Principal", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Principal))]
    public class InitializePrincipal : PSCmdlet
    {
        /// <summary>
        /// The flag records whether binding ran the setter. Only then is the list copied onto the
        /// model.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.KeyValue> _Attributes;
        private bool _AttributesSpecified;

        /// <summary>
        /// Collection of key value pair.
        /// </summary>

        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.KeyValue> Attributes
        {
            set
            {
                _Attributes = value;
                _AttributesSpecified = true;
            }
            get
            {
                return _Attributes;
            }
        }

        /// <summary>
        /// Builds the model, validates it, and either emits it or fails the cmdlet.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Principal");

            var instance = new EvteTo.Bindings.Nsx.Policy.Model.Principal();

            if (_AttributesSpecified)
            {
                instance.Attributes = Attributes;
            }

            // A null return and an empty sequence both count as valid.
            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after all errors are written, so an invalid Principal never reaches
                // WriteObject.
                throw new System.ArgumentException();
            }

            // Reached only after validation found nothing.
            WriteObject(instance);
        }
    }
}
