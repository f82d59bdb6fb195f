/*
 * Builds a FilterRequest model object from field names, a filter value and an optional
 * case-sensitivity switch, validates it, and writes it to the pipeline. Each setter raises a flag
 * that ProcessRecord reads, so only bound parameters are copied onto the new model. A failed
 * validation writes every message as an error and then throws.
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


    /// Initializer for FilterRequest
    [Cmdlet(VerbsData.Initialize, "FilterRequest", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(model.FilterRequest))]
    public class InitializeFilterRequest : PSCmdlet {
        
///<summary>
/// Array of string value specify the field names under current transaction scope. Only fields with "Filterable" annotation are valid values.
///</summary>
        [Parameter(Mandatory=true)]public string FieldNames {
            get {
                return _FieldNames;
            }
            set {
                // Typed as a single string. Whatever text is bound is passed to the model
                // unchanged, with no splitting into separate names in this cmdlet.
                _FieldNames = value;
                _FieldNamesSpecified = true;
            }
        }
        private string _FieldNames;
        private bool _FieldNamesSpecified;
        
///<summary>
/// Filter value.
///</summary>
        [Parameter(Mandatory=true)]public string Value {
            get {
                return _Value;
            }
            set {
                _Value = value;
                _ValueSpecified = true;
            }
        }
        private string _Value;
        private bool _ValueSpecified;
        
///<summary>
/// When value is true, post filter will filter value with case sensitivity, default value is false
///</summary>
        [Parameter(Mandatory=false)]public bool CaseSensitive {
            get {
                return _CaseSensitive;
            }
            set {
                // Without the flag, an omitted switch and an explicit false would look the same.
                // With -CaseSensitive:$false, false is copied; when the switch is omitted, the
                // model keeps its own default.
                _CaseSensitive = value;
                _CaseSensitiveSpecified = true;
            }
        }
        private bool _CaseSensitive;
        private bool _CaseSensitiveSpecified;

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FilterRequest");
            model.FilterRequest resourceObj = new model.FilterRequest();
            if (_FieldNamesSpecified) {
                resourceObj.FieldNames = this.FieldNames;
            }
            if (_ValueSpecified) {
                resourceObj.Value = this.Value;
            }
            // Copied only when bound, as the flag above records.
            if (_CaseSensitiveSpecified) {
                resourceObj.CaseSensitive = this.CaseSensitive;
            }
            // A null or empty result lets the object through. Otherwise all messages are reported
            // before the throw ends the command.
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
