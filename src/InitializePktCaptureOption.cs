/*
 * Builds a PktCaptureOption model from an optional string value and an optional name enum. Setters
 * mark which ones were bound. ProcessRecord copies those onto a new object, with the name wrapped
 * as nullable, and the model's Validate decides between writing the object and reporting every
 * message before throwing.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "PktCaptureOption", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOption))]
    public class InitializePktCaptureOption : PSCmdlet
    {
        /// <summary>
        /// Optional and copied unchanged; this cmdlet does not tie the value to the chosen Name, so
        /// any such rule can only come from Validate.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Value
        {
            get => _Value; 
            set { _Value = value; _ValueSpecified = true; }
        }
        private string _Value;
        private bool _ValueSpecified;

        /// <summary>
        /// The enum type belongs to PktCaptureOption itself, so the names allowed are fixed by that
        /// model.
        /// </summary>
        [Parameter(Mandatory = false)]
        public @EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOption.NameEnum Name
        {
            get => _Name; 
            set { _Name = value; _NameSpecified = true; }
        }
        private @EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOption.NameEnum _Name;
        private bool _NameSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOption");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOption();
            if(_ValueSpecified)
            {
                VAPIObject.Value = Value;
            }
            if(_NameSpecified)
            {
                // Wrapping in a nullable matches the model property's type, so an unbound name
                // skips this assignment rather than sending the enum's first member.
                VAPIObject.Name = new Nullable<@EvteTo.Bindings.Nsx.Policy.Model.PktCaptureOption.NameEnum>(Name);
            }
            // With neither parameter given, a bare object is validated, and it is written out if
            // Validate returns nothing.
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
