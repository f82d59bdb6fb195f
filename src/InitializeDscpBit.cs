/*
 * Builds a DscpBit model from an indicator type and a DSCP bit, both mandatory. It validates the
 * model and writes it out, or reports errors and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using ConfirmImpact = System.Management.Automation.ConfirmImpact;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    ///  Cmdlet to create an object of type DscpBit
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DscpBit", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof(DscpBit) })]
    public class InitializeDscpBit : PSCmdlet {
        private DscpIndicator.IndicatorTypeEnum _IndicatorType;
        private bool _IndicatorTypeSpecified;
        private uint _DscpBit;
        private bool _DscpBitSpecified;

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
        
        // A uint, so PowerShell rejects a negative argument during binding, before this setter
        // runs.
        [Parameter(Mandatory=true)]
        public uint DscpBit {
            get {
                return _DscpBit;
            }
            set {
                _DscpBit = value;
                _DscpBitSpecified = true;
            }
        }
       
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DscpBit");
            var Result = new DscpBit();
            
            if(_IndicatorTypeSpecified) {
                Result.IndicatorType = IndicatorType;
            }
            if(_DscpBitSpecified) {
                // The model's member is named _DscpBit because a C# member cannot share the name
                // of its enclosing type, DscpBit.
                Result._DscpBit = DscpBit;
            }
            
           // Any validation message stops the cmdlet with an exception after being written as an
           // error, so nothing is emitted.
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
