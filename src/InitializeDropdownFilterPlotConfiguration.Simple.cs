/*
 * Builds one DropdownFilterPlotConfiguration model from three optional parameters, validates it
 * and writes it to the pipeline. Each setter sets a Specified flag, so ProcessRecord copies only
 * the values that were actually passed and leaves the rest as the model's constructor set them.
 * Any validation result is written as an error, followed by an ArgumentException.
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
    [Cmdlet(VerbsData.Initialize, "DropdownFilterPlotConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DropdownFilterPlotConfiguration))]
    public class InitializeDropdownFilterPlotConfiguration : PSCmdlet
    {
        private string _Condition;
        [Parameter(Mandatory = false)]
        public string Condition
        {
            get
            {
                return this._Condition;
            }

            set
            {
                this._Condition = value;
                this._ConditionSpecified = true;
            }
        }
        private bool _ConditionSpecified;

        private bool _AllowSearch;
        /// <summary>
        /// If true, search field at the top of filter will be enabled
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool AllowSearch
        {
            get
            {
                return this._AllowSearch;
            }

            set
            {
                this._AllowSearch = value;
                this._AllowSearchSpecified = true;
            }
        }
        private bool _AllowSearchSpecified;

        /// <summary>
        /// AllowMaximize is a bool whose flag separates an explicit false from an omitted
        /// parameter. It follows the same pattern as AllowSearch above.
        /// </summary>
        private bool _AllowMaximize;
        [Parameter(Mandatory = false)]
        public bool AllowMaximize
        {
            get
            {
                return this._AllowMaximize;
            }

            set
            {
                this._AllowMaximize = value;
                this._AllowMaximizeSpecified = true;
            }
        }
        private bool _AllowMaximizeSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DropdownFilterPlotConfiguration");

            EvteTo.Bindings.Nsx.Policy.Model.DropdownFilterPlotConfiguration item = new EvteTo.Bindings.Nsx.Policy.Model.DropdownFilterPlotConfiguration();
            // The three copy blocks are independent of each other. With no parameters given, none
            // of them runs and the default model is validated as it stands.
            if (_AllowMaximizeSpecified)
            {
                item.AllowMaximize = AllowMaximize;
            }
            if (_ConditionSpecified)
            {
                item.Condition = Condition;
            }
            if (_AllowSearchSpecified)
            {
                item.AllowSearch = AllowSearch;
            }
			// Validates the finished model. A null or empty result lets it through to WriteObject.
			IEnumerable<IValidationResult> validationResults = item.Validate();
            if (validationResults != null && validationResults.Any()) {
            	foreach (IValidationResult valRes in validationResults) {
            		WriteError(new ErrorRecord(new ArgumentException(valRes.ErrorMessage), "", ErrorCategory.InvalidArgument, valRes));
        		}
                // Fail if invalid values are provided
            	throw new ArgumentException();
            }
            
            // Reached only when validation reported nothing, so the object emitted here has no
            // outstanding validation results.
            WriteObject(item);
        }
    }
}
