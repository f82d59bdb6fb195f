/*
 * Builds a DscpValue model from a DSCP value and an indicator type, both mandatory. It copies each
 * supplied value onto a new model, validates it, and writes it out. If validation fails, it writes
 * one error per failure and then throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using ConfirmImpact = System.Management.Automation.ConfirmImpact;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    ///  Cmdlet to create an object of type DscpValue
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DscpValue", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof(DscpValue) })]
    public class InitializeDscpValue : PSCmdlet {
        private int _DscpValue;
        private bool _DscpValueSpecified;
        private DscpIndicator.IndicatorTypeEnum _IndicatorType;
        private bool _IndicatorTypeSpecified;

        // A plain int with no range check here. Any bound on the value is enforced only by the
        // model's Validate call below.
        [Parameter(Mandatory=true)]
        public int DscpValue {
            get {
                return _DscpValue;
            }
            set {
                _DscpValue = value;
                _DscpValueSpecified = true;
            }
        }
        
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.DscpIndicator.IndicatorTypeEnum IndicatorType {
            get {
                return _IndicatorType;
            }
            set {
                _IndicatorType = value;
                _IndicatorTypeSpecified = true;
            }
        }
       
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DscpValue");
            var Result = new DscpValue();
            
            // IndicatorType lives on the DscpIndicator base.
            if(_IndicatorTypeSpecified) {
                Result.IndicatorType = IndicatorType;
            }
            if(_DscpValueSpecified) {
                // The model's member is _DscpValue because a C# member cannot share the name of
                // its enclosing type, DscpValue.
                Result._DscpValue = DscpValue;
            }
            
           // Validation sees both fields together. Any failure is reported and then ends the
           // cmdlet with an exception instead of an output object.
           var ValidationResult = Result.Validate();
           if(ValidationResult != null && ValidationResult.Any()) {
               foreach (var r in ValidationResult) {
                   WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
               }
               throw new System.ArgumentException();
           }
           WriteObject(Result);
        }
    }
}
