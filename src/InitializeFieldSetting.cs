/*
 * Builds a FieldSetting model object from a mandatory field pointer and value, validates it, and
 * writes it to the pipeline. The setters raise flags that ProcessRecord reads to decide which
 * values to copy. Failed validation writes one error per message and then throws, so nothing is
 * emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using model = EvteTo.Bindings.Nsx.Policy.Model;


    /// Initializer for FieldSetting
    [Cmdlet(VerbsData.Initialize, "FieldSetting", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(model.FieldSetting))]
    public class InitializeFieldSetting : PSCmdlet {
        
///<summary>
/// Field full path apply to.
///</summary>
        [Parameter(Mandatory=true)]public string FieldPointer {
            get {
                return _FieldPointer;
            }
            set {
                // Mandatory string, so PowerShell rejects null or empty text before this setter's
                // value reaches ProcessRecord.
                _FieldPointer = value;
                _FieldPointerSpecified = true;
            }
        }
        private string _FieldPointer;
        private bool _FieldPointerSpecified;
        
///<summary>
/// Field value.
///</summary>
        [Parameter(Mandatory=true)]public model.FieldSettingValue Value {
            get {
                return _Value;
            }
            set {
                _Value = value;
                _ValueSpecified = true;
            }
        }
        private model.FieldSettingValue _Value;
        private bool _ValueSpecified;

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FieldSetting");
            model.FieldSetting resourceObj = new model.FieldSetting();
            if (_FieldPointerSpecified) {
                resourceObj.FieldPointer = this.FieldPointer;
            }
            // Value is an object usually produced by Initialize-FieldSettingValue. It is assigned
            // here without this cmdlet looking inside it; its content is judged only by Validate.
            if (_ValueSpecified) {
                resourceObj.Value = this.Value;
            }
            // A null or empty result means valid. Any result makes the command end after reporting
            // each message.
            IEnumerable<IValidationResult> result = resourceObj.Validate();
            if (result != null && result.Any()) {
                foreach (IValidationResult error in result) {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }
            WriteObject(resourceObj);
        }
    }
}
