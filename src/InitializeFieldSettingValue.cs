/*
 * Builds a FieldSettingValue model object whose only input is its resource type, validates it, and
 * writes it to the pipeline. The setter raises a flag that ProcessRecord checks before copying.
 * Validation failures are each written as errors, followed by a throw that stops output.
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


    /// Initializer for FieldSettingValue
    [Cmdlet(VerbsData.Initialize, "FieldSettingValue", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(model.FieldSettingValue))]
    public class InitializeFieldSettingValue : PSCmdlet {
        
///<summary>
/// 
///<para>Possible values are: <see cref="model.FieldSettingValue.ResourceTypeEnum.VALUELIST"/>, <see cref="model.FieldSettingValue.ResourceTypeEnum.STRINGLIST"/>, <see cref="model.FieldSettingValue.ResourceTypeEnum.INTEGERLIST"/>, <see cref="model.FieldSettingValue.ResourceTypeEnum.POINTERLIST"/>, <see cref="model.FieldSettingValue.ResourceTypeEnum.POLICYPATHLIST"/></para>
///</summary>
        [Parameter(Mandatory=true)]public model.FieldSettingValue.ResourceTypeEnum ResourceType {
            get {
                return _ResourceType;
            }
            set {
                // The enum has no unset value of its own, so the flag is what marks the parameter
                // as bound. Being mandatory, it is bound before ProcessRecord runs.
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private model.FieldSettingValue.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FieldSettingValue");
            model.FieldSettingValue resourceObj = new model.FieldSettingValue();
            if (_ResourceTypeSpecified) {
                // Only the resource type is set. Every other member of the model stays as its
                // constructor leaves it.
                resourceObj.ResourceType = this.ResourceType;
            }
            // If Validate yields messages, each one is written, then the command ends without
            // emitting the object.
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
