/*
 * Builds a Tooltip model from up to three bound parameters, checks it with Validate and writes it
 * to the pipeline. As in the other Initialize cmdlets, each setter raises a Specified flag and
 * only flagged values are copied. An omitted Heading or Condition therefore leaves the model's own
 * value, while Text is mandatory.
 */
using System;
using System.Linq;
using System.Management.Automation;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace  EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "Tooltip", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Tooltip))]
    public class InitializeTooltip : PSCmdlet
    {
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Condition
        {
            get { return _Condition; }
            set {
                _Condition = value;
                _ConditionSpecified = true;
            }
        }

        private string _Condition;
        private bool _ConditionSpecified;
        
        /// <summary>
        /// A Boolean: "-Heading $false" is flagged and copied, while omitting the parameter leaves
        /// the model's default.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean Heading
        {
            get { return _Heading; }
            set {
                _Heading = value;
                _HeadingSpecified = true;
            }
        }

        private System.Boolean _Heading;
        private bool _HeadingSpecified;
        
        /// <summary>
        /// Mandatory, so the binder requires it before ProcessRecord runs.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string Text
        {
            get { return _Text; }
            set {
                _Text = value;
                _TextSpecified = true;
            }
        }

        private string _Text;
        private bool _TextSpecified;
        


        /// <summary>
        /// Implements the record processing logic.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Write the object represented by the cmdlet
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tooltip");
            var Tooltip = new EvteTo.Bindings.Nsx.Policy.Model.Tooltip();
            
            // Set optional properties
            if (_HeadingSpecified)
            {
                Tooltip.Heading = Heading;
            }

            if (_ConditionSpecified)
            {
                Tooltip.Condition = Condition;
            }

            
            // Set required properties
            if (_TextSpecified)
            {
                // Set last, after the optional values. The flag check always passes through the
                // binder because Text is mandatory.
                Tooltip.Text = Text;
            }
            
            var validationResults = Tooltip.Validate();
            // Null or empty results mean success. Otherwise each result is written as an error,
            // and the exception below stops the cmdlet before WriteObject.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validation in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                throw new System.ArgumentException();
            }
            
            // Reached only when validation reported nothing.
            WriteObject(Tooltip);
        }
    }
}
