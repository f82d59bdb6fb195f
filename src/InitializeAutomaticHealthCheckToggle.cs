/*
 * Builds one AutomaticHealthCheckToggle model from its bound parameters, validates it, and writes
 * it to the pipeline. Each parameter setter raises a matching Specified flag. ProcessRecord copies
 * only the flagged values onto a new model and then calls Validate. When Validate reports
 * problems, each one is written as an error and an ArgumentException stops the cmdlet before any
 * output.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    
    /// <remarks>
    /// This class is a cmdlet proxy for <see cref="EvteTo.Bindings.Nsx.Policy.Model.AutomaticHealthCheckToggle"/>.
    /// </remarks>
    [Cmdlet("Initialize", @"AutomaticHealthCheckToggle", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new [] { typeof(EvteTo.Bindings.Nsx.Policy.Model.AutomaticHealthCheckToggle) })]
    public class InitializeAutomaticHealthCheckToggle : PSCmdlet
    {
        #region Cmdlet parameters

        private string _Description;
        
        // Lets ProcessRecord skip Description entirely when it was not passed, instead of
        // assigning null over the model's own value.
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
        
        private bool _Enabled;
        
        private bool _EnabledSpecified;
        
        // Enabled is the only mandatory parameter here, so the caller must state true or false.
        // PowerShell binds it before ProcessRecord, so its copy always takes place.
        [Parameter(Mandatory = true)]
        public bool Enabled
        {
            get { return _Enabled; }
            set {
                _Enabled = value;
                _EnabledSpecified = true;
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
        
        private int _Revision;
        
        // This flag is needed because Revision is an int. With -Revision 0 the flag is set and 0
        // is copied; without the parameter the model keeps whatever value it was constructed with.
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
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        
        // The list is assigned to the model only when -Tags was passed.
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

        #endregion

        // Runs once per input record, or once with no piped input. Every call creates a fresh
        // model, so the outputs from separate records do not share one object.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AutomaticHealthCheckToggle");
            
            var result = new EvteTo.Bindings.Nsx.Policy.Model.AutomaticHealthCheckToggle();
            // Properties are copied in a fixed order that is independent of parameter order, and
            // each copy is guarded by its own flag.
            if (_DescriptionSpecified) {
                result.Description = this.Description;
            }
            if (_EnabledSpecified) {
                result.Enabled = this.Enabled;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                result.Self = this.Self;
            }
            if (_RevisionSpecified) {
                result.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                result.Id = this.Id;
            }
            if (_TagsSpecified) {
                result.Tags = this.Tags;
            }
            // Validation runs only after all the copies, so it judges the complete object.
            var validation = result.Validate();
            if (validation != null && validation.Any())
            {
                foreach (var v in validation)
                {
                    // Each validation result is written with an empty error id, the
                    // InvalidArgument category and the result itself as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // Stops the cmdlet once every error has been written. The exception carries no
                // message of its own.
                throw new System.ArgumentException();
            }
            else
            {
                // Reached only when Validate returned null or nothing, so only objects without
                // reported problems are emitted.
                WriteObject(result);
            }
            
        }
    }
}
