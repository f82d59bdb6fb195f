/*
 * Builds a DuplicateIPDetectionOptions model with one optional flag, validates it, and writes it
 * to the pipeline. On validation failure it writes errors and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using ConfirmImpact = System.Management.Automation.ConfirmImpact;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    ///  Cmdlet to create an object of type DuplicateIPDetectionOptions
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DuplicateIPDetectionOptions", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof(DuplicateIPDetectionOptions) })]
    public class InitializeDuplicateIPDetectionOptions : PSCmdlet {
        private bool _DuplicateIpDetectionEnabled;
        private bool _DuplicateIpDetectionEnabledSpecified;

        // A bool parameter whose setter raises a flag. Passing -DuplicateIpDetectionEnabled:$false
        // is still copied, while omitting the parameter leaves the model's own starting value.
        [Parameter(Mandatory=false)]
        public bool DuplicateIpDetectionEnabled {
            get {
                return _DuplicateIpDetectionEnabled;
            }
            set {
                _DuplicateIpDetectionEnabled = value;
                _DuplicateIpDetectionEnabledSpecified = true;
            }
        }
       
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DuplicateIPDetectionOptions");
            var Result = new DuplicateIPDetectionOptions();
            
            // Without this guard an omitted parameter would write false onto the model, which
            // cannot be told apart from an explicit false.
            if(_DuplicateIpDetectionEnabledSpecified) {
                Result.DuplicateIpDetectionEnabled = DuplicateIpDetectionEnabled;
            }
            
           // Null or empty means valid. Otherwise each message becomes an error record and the
           // exception prevents output.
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
