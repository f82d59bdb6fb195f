/*
 * Builds a RelatedAttribute model from its single required Attribute parameter, validates it and
 * writes it to the pipeline. When validation fails, it writes one error per validation result and
 * throws instead.
 */
using System.Net.Http;
using System.Security.Principal;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "RelatedAttribute")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.RelatedAttribute))]
    public class InitializeRelatedAttribute : PSCmdlet
    {
        /// <summary>
        /// Attribute is mandatory, so PowerShell prompts or fails before ProcessRecord when it is
        /// missing. Binding also rejects a null or empty string for it, so the flag is always set
        /// when ProcessRecord runs under normal binding.
        /// </summary>
        private string _Attribute;
        private bool _AttributeSpecified;
        /// <summary>
        /// Property Attribute.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Attribute
        {
            get
            {
                return this._Attribute;
            }
            set
            {
                this._Attribute = value;
                this._AttributeSpecified = true;
            }
        }

        /// <summary>
        /// Process record.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RelatedAttribute");

            var OutputObject = new EvteTo.Bindings.Nsx.Policy.Model.RelatedAttribute();

            // This flag test matches the optional-parameter pattern even though mandatory binding
            // has already set the flag.
            if (_AttributeSpecified)
            {
                OutputObject.Attribute = Attribute;
            }


            var ValidationResult = OutputObject.Validate();
            if (ValidationResult != null && ValidationResult.Any())
            {
                foreach (var result in ValidationResult)
                {
                    // Each result becomes its own error record, so several failed checks are all
                    // shown in one call.
                    WriteError(new ErrorRecord(
                        new System.ArgumentException(result.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        result));
                }
                // Stops the command without output; the exception has no message, and the details
                // are in the errors above.
                throw new System.ArgumentException();
            }

            // Written only when validation returned no results.
            WriteObject(OutputObject);
        }
    }
}
