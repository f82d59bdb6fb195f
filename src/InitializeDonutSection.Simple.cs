/*
 * Builds one DonutSection model from a mandatory Parts list and two optional values, then
 * validates it and writes it to the pipeline. As in the other builders here, each setter sets a
 * Specified flag, so ProcessRecord copies only the parameters that were actually given. If
 * Validate returns any result, every result is written as an error and the command ends with an
 * ArgumentException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Validate
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DonutSection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DonutSection))]
    public class InitializeDonutSection : PSCmdlet
    {
        /// <summary>
        /// Parts is not bound from the pipeline, so DonutPart objects, such as those written by
        /// Initialize-DonutPart, must be collected into a list and passed by name.
        /// </summary>
        private List<DonutPart> _Parts;
        /// <summary>
        /// List of donut parts to be rendered in the section.
        /// Required
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.DonutPart> Parts
        {
            get
            {
                return this._Parts;
            }

            set
            {
                this._Parts = value;
                this._PartsSpecified = true;
            }
        }
        private bool _PartsSpecified;

        private string _RowListField;
        [Parameter(Mandatory = false)]
        public string RowListField
        {
            get
            {
                return this._RowListField;
            }

            set
            {
                this._RowListField = value;
                this._RowListFieldSpecified = true;
            }
        }
        private bool _RowListFieldSpecified;

        /// <summary>
        /// Template is a bool, so its flag is what lets an explicit -Template:$false reach the
        /// model instead of being skipped.
        /// </summary>
        private bool _Template;
        [Parameter(Mandatory = false)]
        public bool Template
        {
            get
            {
                return this._Template;
            }

            set
            {
                this._Template = value;
                this._TemplateSpecified = true;
            }
        }
        private bool _TemplateSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DonutSection");

            EvteTo.Bindings.Nsx.Policy.Model.DonutSection item = new EvteTo.Bindings.Nsx.Policy.Model.DonutSection();
            if (_PartsSpecified)
            {
                item.Parts = Parts;
            }
            if (_TemplateSpecified)
            {
                item.Template = Template;
            }
            if (_RowListFieldSpecified)
            {
                item.RowListField = RowListField;
            }
			// Validation runs after all flagged values are copied. Any result makes the cmdlet
			// write errors and throw, so no section is emitted.
			IEnumerable<IValidationResult> validationResults = item.Validate();
            if (validationResults != null && validationResults.Any()) {
            	foreach (IValidationResult valRes in validationResults) {
            		WriteError(new ErrorRecord(new ArgumentException(valRes.ErrorMessage), "", ErrorCategory.InvalidArgument, valRes));
        		}
                // Fail if invalid values are provided
            	throw new ArgumentException();
            }
            
            WriteObject(item);
        }
    }
}
