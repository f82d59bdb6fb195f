/*
 * Builds an Axes model from its bound parameters, validates it, and writes it to the pipeline.
 * None of the parameters is mandatory, and YLabel alone can take pipeline input, so piped Label
 * objects drive one ProcessRecord call each. Setters raise Specified flags, and ProcessRecord
 * copies only flagged values onto a new model. Each validation problem is written as an error
 * before an ArgumentException stops the cmdlet.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    
    /// <remarks>
    /// This class is a cmdlet proxy for <see cref="EvteTo.Bindings.Nsx.Policy.Model.Axes"/>.
    /// </remarks>
    [Cmdlet("Initialize", @"Axes", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new [] { typeof(EvteTo.Bindings.Nsx.Policy.Model.Axes) })]
    public class InitializeAxes : PSCmdlet
    {
        #region Cmdlet parameters

        private EvteTo.Bindings.Nsx.Policy.Model.Label _YLabel;
        
        // Once raised by a bound YLabel, this flag is never cleared, so later records in the same
        // invocation also copy YLabel.
        private bool _YLabelSpecified;
        
        // Pipeline input binds here. If two Label objects are piped in along with -XLabel,
        // ProcessRecord runs twice and emits two Axes objects. Both share that XLabel and the
        // other bound values, and each has a different YLabel.
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Label YLabel
        {
            get { return _YLabel; }
            set {
                _YLabel = value;
                _YLabelSpecified = true;
            }
        }
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Label> _YLabels;
        
        private bool _YLabelsSpecified;
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Label> YLabels
        {
            get { return _YLabels; }
            set {
                _YLabels = value;
                _YLabelsSpecified = true;
            }
        }
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.AxisUnit> _YAxisUnits;
        
        // Marks that the AxisUnit list was bound. The list goes to YAxisUnits, while the
        // YAxisUnitLabels list has its own flag.
        private bool _YAxisUnitsSpecified;
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.AxisUnit> YAxisUnits
        {
            get { return _YAxisUnits; }
            set {
                _YAxisUnits = value;
                _YAxisUnitsSpecified = true;
            }
        }
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Label> _YAxisUnitLabels;
        
        private bool _YAxisUnitLabelsSpecified;
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Label> YAxisUnitLabels
        {
            get { return _YAxisUnitLabels; }
            set {
                _YAxisUnitLabels = value;
                _YAxisUnitLabelsSpecified = true;
            }
        }
        
        private EvteTo.Bindings.Nsx.Policy.Model.Label _XLabel;
        
        private bool _XLabelSpecified;
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Label XLabel
        {
            get { return _XLabel; }
            set {
                _XLabel = value;
                _XLabelSpecified = true;
            }
        }
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Label> _XLabels;
        
        private bool _XLabelsSpecified;
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Label> XLabels
        {
            get { return _XLabels; }
            set {
                _XLabels = value;
                _XLabelsSpecified = true;
            }
        }

        #endregion

        // Called once per piped Label, or once when nothing is piped. With no parameters at all,
        // it builds an Axes with nothing copied, and Validate decides whether that is acceptable.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Axes");
            
            // A new Axes is created on every call, so objects emitted for different piped records
            // are separate instances.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.Axes();
            // Each property is copied only if its parameter was bound. The copy order here differs
            // from the declaration order but does not affect the result.
            if (_YLabelSpecified) {
                result.YLabel = this.YLabel;
            }
            if (_YLabelsSpecified) {
                result.YLabels = this.YLabels;
            }
            if (_XLabelsSpecified) {
                result.XLabels = this.XLabels;
            }
            if (_YAxisUnitsSpecified) {
                result.YAxisUnits = this.YAxisUnits;
            }
            if (_YAxisUnitLabelsSpecified) {
                result.YAxisUnitLabels = this.YAxisUnitLabels;
            }
            if (_XLabelSpecified) {
                result.XLabel = this.XLabel;
            }
            // Validation runs after all the copies. A null result counts as valid, the same as an
            // empty one.
            var validation = result.Validate();
            if (validation != null && validation.Any())
            {
                foreach (var v in validation)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // Thrown after each problem has been written as an error. When input is piped,
                // this ends the cmdlet, so later records are not processed.
                throw new System.ArgumentException();
            }
            else
            {
                // Only Axes objects that pass validation reach the pipeline.
                WriteObject(result);
            }
            
        }
    }
}
