/*
 * Builds one DonutPart model from PowerShell parameters and writes it to the pipeline. Each
 * property setter stores its value and sets a Specified flag. ProcessRecord creates a new model,
 * copies only the flagged values onto it, and runs the model's Validate method. If Validate
 * reports nothing, the part is written out. Otherwise each failure is written as an error and an
 * ArgumentException ends the command.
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
    /// This object represents each donut part. User can provide list of parts to render in each section.  In UI, each section corresponds to a graph/donut. So, each part is represented by a donut bar. Presence of list in configuration means there is possible additional rendering instructions that can be given per each donut bar.  For the time being lets ignore this possibility. Validate
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DonutPart", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DonutPart))]
    public class InitializeDonutPart : PSCmdlet
    {
        /// <summary>
        /// Condition is text passed through to the model unchanged; this cmdlet does not evaluate
        /// or check it.
        /// </summary>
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

        private List<RenderConfiguration> _RenderConfiguration;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.RenderConfiguration> RenderConfiguration
        {
            get
            {
                return this._RenderConfiguration;
            }

            set
            {
                this._RenderConfiguration = value;
                this._RenderConfigurationSpecified = true;
            }
        }
        private bool _RenderConfigurationSpecified;

        /// <summary>
        /// Backing field for the only mandatory parameter here. PowerShell will not run the cmdlet
        /// until a Field value is supplied, so its flag is set whenever ProcessRecord runs.
        /// </summary>
        private string _Field;
        /// <summary>
        /// Indicates the attribute name to be used from donut data
        /// Required
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Field
        {
            get
            {
                return this._Field;
            }

            set
            {
                this._Field = value;
                this._FieldSpecified = true;
            }
        }
        private bool _FieldSpecified;

        private string _Navigation;
        [Parameter(Mandatory = false)]
        public string Navigation
        {
            get
            {
                return this._Navigation;
            }

            set
            {
                this._Navigation = value;
                this._NavigationSpecified = true;
            }
        }
        private bool _NavigationSpecified;

        private string _DrilldownId;
        [Parameter(Mandatory = false)]
        public string DrilldownId
        {
            get
            {
                return this._DrilldownId;
            }

            set
            {
                this._DrilldownId = value;
                this._DrilldownIdSpecified = true;
            }
        }
        private bool _DrilldownIdSpecified;

        /// <summary>
        /// Tooltip is a list even though its name is singular. The whole list is forwarded when
        /// given.
        /// </summary>
        private List<Tooltip> _Tooltip;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tooltip> Tooltip
        {
            get
            {
                return this._Tooltip;
            }

            set
            {
                this._Tooltip = value;
                this._TooltipSpecified = true;
            }
        }
        private bool _TooltipSpecified;

        private Label _Label;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Label Label
        {
            get
            {
                return this._Label;
            }

            set
            {
                this._Label = value;
                this._LabelSpecified = true;
            }
        }
        private bool _LabelSpecified;

        /// <summary>
        /// A bool field starts as false. Only its flag shows whether -HideEmptyLegend:$false was
        /// passed on purpose; when it was not, the model keeps its own initial value.
        /// </summary>
        private bool _HideEmptyLegend;
        [Parameter(Mandatory = false)]
        public bool HideEmptyLegend
        {
            get
            {
                return this._HideEmptyLegend;
            }

            set
            {
                this._HideEmptyLegend = value;
                this._HideEmptyLegendSpecified = true;
            }
        }
        private bool _HideEmptyLegendSpecified;

        /// <summary>
        /// Runs once per invocation, since no parameter here takes pipeline input. It copies
        /// flagged values onto a fresh DonutPart, validates it, and either writes it out or reports
        /// the failures and throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DonutPart");

            EvteTo.Bindings.Nsx.Policy.Model.DonutPart item = new EvteTo.Bindings.Nsx.Policy.Model.DonutPart();
            // Field is copied first, but each block stands alone and assigns a different property.
            // Only the flags decide what reaches the model.
            if (_FieldSpecified)
            {
                item.Field = Field;
            }
            if (_ConditionSpecified)
            {
                item.Condition = Condition;
            }
            if (_HideEmptyLegendSpecified)
            {
                item.HideEmptyLegend = HideEmptyLegend;
            }
            if (_DrilldownIdSpecified)
            {
                item.DrilldownId = DrilldownId;
            }
            if (_TooltipSpecified)
            {
                item.Tooltip = Tooltip;
            }
            if (_NavigationSpecified)
            {
                item.Navigation = Navigation;
            }
            if (_RenderConfigurationSpecified)
            {
                item.RenderConfiguration = RenderConfiguration;
            }
            if (_LabelSpecified)
            {
                item.Label = Label;
            }
			// Validation covers the assembled object as a whole, after all flagged values are set.
			// A null or empty result lets the part through.
			IEnumerable<IValidationResult> validationResults = item.Validate();
            if (validationResults != null && validationResults.Any()) {
            	foreach (IValidationResult valRes in validationResults) {
            		// One error record per validation result, each carrying the result itself as
            		// its target object. All of them are written before the exception stops the
            		// command.
            		WriteError(new ErrorRecord(new ArgumentException(valRes.ErrorMessage), "", ErrorCategory.InvalidArgument, valRes));
        		}
                // Fail if invalid values are provided
            	throw new ArgumentException();
            }
            
            // Emits the part only when validation found nothing to report.
            WriteObject(item);
        }
    }
}
