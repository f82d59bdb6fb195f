/*
 * Builds a DscpIndicator model holding only its indicator type. It validates the model, then emits
 * it or reports each failure and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using ConfirmImpact = System.Management.Automation.ConfirmImpact;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    ///  Cmdlet to create an object of type DscpIndicator
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DscpIndicator", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof(DscpIndicator) })]
    public class InitializeDscpIndicator : PSCmdlet {
        private DscpIndicator.IndicatorTypeEnum _IndicatorType;
        private bool _IndicatorTypeSpecified;

        /// <summary>
        /// Defines type of indicator used in system profile (Inner, Outer, Trusted etc.) 
        /// </summary>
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DscpIndicator");
            var Result = new DscpIndicator();
            
            if(_IndicatorTypeSpecified) {
                Result.IndicatorType = IndicatorType;
            }
            
           // Null or empty means valid. Otherwise each message is written as an InvalidArgument
           // error before the exception ends the call.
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
