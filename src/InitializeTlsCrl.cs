#pragma warning disable 108, 114, 618, 472

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;  /* Needed for Enum */
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    

    /// <summary>
    /// No parameter is mandatory, so the cmdlet can run with no arguments; if Validate then reports
    /// nothing, it emits a TlsCrl holding only what its constructor set. ConfirmImpact.None ties no
    /// confirmation prompt to the cmdlet.
    /// </summary>
    [global::System.Management.Automation.CmdletAttribute("Initialize", "TlsCrl", ConfirmImpact = global::System.Management.Automation.ConfirmImpact.None)]
    [global::System.Management.Automation.OutputTypeAttribute(new global::System.Type[] { typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TlsCrl) })]
    public class InitializeTlsCrl : global::System.Management.Automation.PSCmdlet
    {
        private string _Description;

        // Stays false until PowerShell calls the Description setter during binding; ProcessRecord
        // tests this flag, not whether the field is null.
        private bool _DescriptionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string Description
        {
            get { return _Description; }
            // The flag is raised whatever the value is, so an explicit empty string counts as
            // specified and is copied over the model's Description.
            set{ 
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set{ 
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private string _PemEncoded;

        private bool _PemEncodedSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string PemEncoded
        {
            get { return _PemEncoded; }
            set{ 
                _PemEncoded = value;
                _PemEncodedSpecified = true;
            }
        }
        private string _DisplayName;

        private bool _DisplayNameSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string DisplayName
        {
            get { return _DisplayName; }
            set{ 
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set{ 
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        private bool _TagsSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set{ 
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private string _ResourceType;

        private bool _ResourceTypeSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string ResourceType
        {
            get { return _ResourceType; }
            set{ 
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.X509Crl _Details;

        private bool _DetailsSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.X509Crl Details
        {
            get { return _Details; }
            set{ 
                _Details = value;
                _DetailsSpecified = true;
            }
        }
        // Revision is an int, so an unbound field reads 0; the paired flag lets an explicit
        // -Revision 0 be copied, while an omitted Revision leaves the model's value alone.
        private int _Revision;

        private bool _RevisionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  int Revision
        {
            get { return _Revision; }
            set{ 
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        // An unbound enum field holds the enum's zero value, and the flag below keeps that default
        // from being copied as if the caller had chosen it.
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsCrl.CrlTypeEnum _CrlType;

        private bool _CrlTypeSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsCrl.CrlTypeEnum CrlType
        {
            get { return _CrlType; }
            set{ 
                _CrlType = value;
                _CrlTypeSpecified = true;
            }
        }
        private string _Id;

        private bool _IdSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string Id
        {
            get { return _Id; }
            set{ 
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _OneCrl;

        private bool _OneCrlSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string OneCrl
        {
            get { return _OneCrl; }
            set{ 
                _OneCrl = value;
                _OneCrlSpecified = true;
            }
        }
        // Runs after parameter binding and reads only the flags and property getters, so its
        // result depends solely on which setters ran.
        protected override void ProcessRecord()
        {
            // Shown only when the debug stream is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TlsCrl");
            // A new TlsCrl is created on each call, so two calls never hand out the same object.
            var obj=new global::EvteTo.Bindings.Nsx.Policy.Model.TlsCrl();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_PemEncodedSpecified)
            {
                obj.PemEncoded = PemEncoded;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                obj.Children = Children;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_DetailsSpecified)
            {
                obj.Details = Details;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_CrlTypeSpecified)
            {
                obj.CrlType = CrlType;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_OneCrlSpecified)
            {
                obj.OneCrl = OneCrl;
            }
            // Validation runs only after every specified property is copied, so it sees the
            // assembled object rather than single parameters.
            IEnumerable<global::EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> results = obj.Validate();
            // A null result is treated like an empty one, meaning success; a lazily built sequence
            // is enumerated once by Any and again by the loop.
            if (null != results && results.Any())
            {
                foreach (var res in results)
                {
                    // Each result becomes a non-terminating error with an empty error id, category
                    // InvalidArgument and the result itself as target object, so every reported
                    // problem reaches the caller, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, res));
                }
                // Stops the cmdlet once all errors are written, so WriteObject is skipped.
                // Example: two failing results give two error records, then one ArgumentException
                // with no message of its own, and no output.
                throw new ArgumentException();
            }
            WriteObject(obj);
        }
    }

}

#pragma warning restore 108, 114, 618, 472
