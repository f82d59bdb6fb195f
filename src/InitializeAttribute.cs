/*
 * Builds one Attribute model from its bound parameters and writes it to the pipeline once it
 * validates cleanly. Setters raise a per-field Specified flag, and ProcessRecord copies only the
 * flagged values onto a new model. Any validation results are written as errors before an
 * ArgumentException ends the cmdlet.
 */
using System;
using System.Management.Automation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    
    /// <remarks>
    /// This class is a cmdlet proxy for <see cref="EvteTo.Bindings.Nsx.Policy.Model.Attribute"/>.
    /// </remarks>
    [Cmdlet("Initialize", @"Attribute", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new [] { typeof(EvteTo.Bindings.Nsx.Policy.Model.Attribute) })]
    public class InitializeAttribute : PSCmdlet
    {
        #region Cmdlet parameters

        private bool _ReadOnly;
        
        // ReadOnly is a bool, so this flag is needed: -ReadOnly:$false sets the flag and copies
        // false, while omitting the parameter leaves the model's value untouched.
        private bool _ReadOnlySpecified;
        
        [Parameter(Mandatory = false)]
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set {
                _ReadOnly = value;
                _ReadOnlySpecified = true;
            }
        }
        
        private EvteTo.Bindings.Nsx.Policy.Model.Attribute.AttributeTypeEnum _AttributeType;
        
        private bool _AttributeTypeSpecified;
        
        // PowerShell converts a string argument to AttributeTypeEnum during binding, so a name
        // outside the enum fails there, before ProcessRecord runs.
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Attribute.AttributeTypeEnum AttributeType
        {
            get { return _AttributeType; }
            set {
                _AttributeType = value;
                _AttributeTypeSpecified = true;
            }
        }
        
        private string _Value;
        
        private bool _ValueSpecified;
        
        [Parameter(Mandatory = false)]
        public string Value
        {
            get { return _Value; }
            set {
                _Value = value;
                _ValueSpecified = true;
            }
        }
        
        private string _DisplayName;
        
        private bool _DisplayNameSpecified;
        
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        
        private string _Key;
        
        private bool _KeySpecified;
        
        // Key is mandatory, so under PowerShell binding it is bound before ProcessRecord and the
        // copy below always takes place.
        [Parameter(Mandatory = true)]
        public string Key
        {
            get { return _Key; }
            set {
                _Key = value;
                _KeySpecified = true;
            }
        }

        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Attribute");
            
            var result = new EvteTo.Bindings.Nsx.Policy.Model.Attribute();
            if (_KeySpecified) {
                result.Key = this.Key;
            }
            if (_ValueSpecified) {
                result.Value = this.Value;
            }
            if (_ReadOnlySpecified) {
                result.ReadOnly = this.ReadOnly;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = this.DisplayName;
            }
            if (_AttributeTypeSpecified) {
                result.AttributeType = this.AttributeType;
            }
            // A null or empty result from Validate counts as success. Any entry at all blocks the
            // output.
            var validation = result.Validate();
            if (validation != null && validation.Any())
            {
                foreach (var v in validation)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // This is thrown only after every validation message has been written as its own
                // error record.
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(result);
            }
            
        }
    }
}
