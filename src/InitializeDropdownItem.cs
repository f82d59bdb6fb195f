/*
 * Builds a DropdownItem model from bound parameters, validates it, and writes it to the pipeline.
 * Setters record which parameters were supplied, and ProcessRecord copies only those onto a new
 * model. Field and Value are mandatory, while ShortDisplayName, DisplayName and AdditionalValue
 * may be left out and then stay as the model starts. Validation failures are written as error
 * records, followed by an exception that stops output.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using ConfirmImpact = System.Management.Automation.ConfirmImpact;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    ///  Cmdlet to create an object of type DropdownItem
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DropdownItem", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof(DropdownItem) })]
    public class InitializeDropdownItem : PSCmdlet {
        private string _Field;
        private bool _FieldSpecified;
        private string _ShortDisplayName;
        private bool _ShortDisplayNameSpecified;
        private string _Value;
        private bool _ValueSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private object _AdditionalValue;
        private bool _AdditionalValueSpecified;

        /// <summary>
        /// Attribute Key for value which will be set in global context 
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Field {
            get {
                return _Field;
            }
            set {
                _Field = value;
                _FieldSpecified = true;
            }
        }
        
        /// <summary>
        /// Short name for Dropdown option value to show on UI 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ShortDisplayName {
            get {
                return _ShortDisplayName;
            }
            set {
                _ShortDisplayName = value;
                _ShortDisplayNameSpecified = true;
            }
        }
        
        /// <summary>
        /// Value for Dropdown option 
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Value {
            get {
                return _Value;
            }
            set {
                _Value = value;
                _ValueSpecified = true;
            }
        }
        
        /// <summary>
        /// Name for Dropdown option value 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        
        // Typed as object, so PowerShell binds any value here without conversion. The model's
        // Validate is the only check applied to it.
        [Parameter(Mandatory=false)]
        public object AdditionalValue {
            get {
                return _AdditionalValue;
            }
            set {
                _AdditionalValue = value;
                _AdditionalValueSpecified = true;
            }
        }
       
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DropdownItem");
            var Result = new DropdownItem();
            
            // Field and Value are mandatory, so their flags are raised whenever PowerShell reaches
            // this method. The guards mainly decide the three optional properties.
            if(_ValueSpecified) {
                Result.Value = Value;
            }
            if(_FieldSpecified) {
                Result.Field = Field;
            }
            if(_ShortDisplayNameSpecified) {
                Result.ShortDisplayName = ShortDisplayName;
            }
            if(_DisplayNameSpecified) {
                Result.DisplayName = DisplayName;
            }
            if(_AdditionalValueSpecified) {
                Result.AdditionalValue = AdditionalValue;
            }
            
           // An empty or null result means success. Otherwise each message becomes an
           // InvalidArgument error, and the throw keeps the item off the pipeline.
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
