/*
 * Builds one AtpSettings model from the bound parameters and writes it to the pipeline, but only
 * if the model reports no validation problems. Each parameter has a value field and a Specified
 * flag, and the flag is raised by the parameter's setter. ProcessRecord copies onto a fresh model
 * only the values whose flag is set, then calls Validate. Each reported problem becomes an error
 * record, after which an exception ends the cmdlet.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    
    /// <remarks>
    /// This class is a cmdlet proxy for <see cref="EvteTo.Bindings.Nsx.Policy.Model.AtpSettings"/>.
    /// </remarks>
    [Cmdlet("Initialize", @"AtpSettings", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new [] { typeof(EvteTo.Bindings.Nsx.Policy.Model.AtpSettings) })]
    public class InitializeAtpSettings : PSCmdlet
    {
        #region Cmdlet parameters

        private string _Description;
        
        // Raised by the setter and never cleared, this flag lets ProcessRecord tell an omitted
        // Description from one that was passed explicitly.
        private bool _DescriptionSpecified;
        
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        
        private bool _SelfSpecified;

        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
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
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.AtpSecurityConfig> _Features;
        
        private bool _FeaturesSpecified;
        
        // Features is the only mandatory parameter here, so PowerShell binding must supply it
        // before ProcessRecord runs, by prompting or by failing.
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.AtpSecurityConfig> Features
        {
            get { return _Features; }
            set {
                _Features = value;
                _FeaturesSpecified = true;
            }
        }
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        
        private bool _ChildrenSpecified;
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        
        private bool _TagsSpecified;
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        
        private string _ResourceType;
        
        private bool _ResourceTypeSpecified;
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        
        private int _Revision;
        
        // An int cannot be null, so this flag decides whether Revision is copied. With -Revision 0
        // the flag is set and 0 is copied; with the parameter omitted nothing is copied.
        private bool _RevisionSpecified;
        
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        
        private string _Id;
        
        private bool _IdSpecified;
        
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        #endregion

        // PowerShell calls this for each input record, or once when nothing is piped in. Each call
        // builds at most one new AtpSettings and emits it.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AtpSettings");
            
            var result = new EvteTo.Bindings.Nsx.Policy.Model.AtpSettings();
            // Every property is copied only when its parameter was bound, so an omitted parameter
            // leaves the freshly constructed model's own value in place.
            if (_DescriptionSpecified) {
                result.Description = this.Description;
            }
            if (_SelfSpecified) {
                result.Self = this.Self;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = this.DisplayName;
            }
            if (_FeaturesSpecified) {
                result.Features = this.Features;
            }
            if (_ChildrenSpecified) {
                result.Children = this.Children;
            }
            if (_TagsSpecified) {
                result.Tags = this.Tags;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified) {
                result.Revision = this.Revision;
            }
            if (_IdSpecified) {
                result.Id = this.Id;
            }
            // Validation runs after every copy, so it sees the finished object. A null result
            // counts the same as an empty one, meaning valid.
            var validation = result.Validate();
            if (validation != null && validation.Any())
            {
                foreach (var v in validation)
                {
                    // Each result becomes its own non-terminating error with an empty id, the
                    // InvalidArgument category and the result as the target object, so the caller
                    // sees every problem, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // This is thrown only after all errors are written, so an invalid object never
                // reaches the pipeline. The details are in the error records, not in this
                // exception.
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(result);
            }
            
        }
    }
}
