/*
 * Creates a TlsCsrWithDaysValid model object from cmdlet parameters and writes it out as
 * Initialize-TlsCsrWithDaysValid. Its parameters match those of Initialize-TlsCsr, plus DaysValid.
 * Each setter saves its value and raises a Specified flag, and ProcessRecord copies only the
 * flagged values onto a new TlsCsrWithDaysValid. The object is then validated: each validation
 * result is reported as an error and an exception follows, otherwise the object is emitted.
 * Subject must be supplied, and compiler warnings CS0108, CS0114, CS0618 and CS0472 are suppressed
 * for the file.
 */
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
    /// Cmdlet name is Initialize-TlsCsrWithDaysValid; the declared output type matches what
    /// WriteObject emits.
    /// </summary>
    [global::System.Management.Automation.CmdletAttribute("Initialize", "TlsCsrWithDaysValid", ConfirmImpact = global::System.Management.Automation.ConfirmImpact.None)]
    [global::System.Management.Automation.OutputTypeAttribute(new global::System.Type[] { typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TlsCsrWithDaysValid) })]
    public class InitializeTlsCsrWithDaysValid : global::System.Management.Automation.PSCmdlet
    {
        private string _Description;

        // Raised only by the Description setter; an unbound Description keeps the model's own
        // value.
        private bool _DescriptionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string Description
        {
            get { return _Description; }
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
        // Extensions is passed to the model as the bound object, and only when the caller supplied
        // it.
        private global::EvteTo.Bindings.Nsx.Policy.Model.CsrExtensions _Extensions;

        private bool _ExtensionsSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.CsrExtensions Extensions
        {
            get { return _Extensions; }
            set{ 
                _Extensions = value;
                _ExtensionsSpecified = true;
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
        // A bool that defaults to false; the flag lets an explicit -IsCa $false be copied, which a
        // value check alone could not tell apart from an omission.
        private bool _IsCa;

        private bool _IsCaSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  bool IsCa
        {
            get { return _IsCa; }
            set{ 
                _IsCa = value;
                _IsCaSpecified = true;
            }
        }
        // The enum type is nested in TlsCsr, not in TlsCsrWithDaysValid, and the assignment in
        // ProcessRecord compiles, so the model's Algorithm property accepts TlsCsr.AlgorithmEnum.
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsCsr.AlgorithmEnum _Algorithm;

        private bool _AlgorithmSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsCsr.AlgorithmEnum Algorithm
        {
            get { return _Algorithm; }
            set{ 
                _Algorithm = value;
                _AlgorithmSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.Principal _Subject;

        private bool _SubjectSpecified;
        
        // Mandatory, so PowerShell requires Subject before processing begins, and this flag is
        // already set by the time ProcessRecord runs.
        [global::System.Management.Automation.ParameterAttribute(Mandatory=true)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.Principal Subject
        {
            get { return _Subject; }
            set{ 
                _Subject = value;
                _SubjectSpecified = true;
            }
        }
        // Revision defaults to 0 as an int; only a bound value, zero included, is copied to the
        // model.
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
        private long _KeySize;

        // KeySize is a long; an explicit -KeySize 0 sets this flag and is copied, while omitting
        // it copies nothing.
        private bool _KeySizeSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  long KeySize
        {
            get { return _KeySize; }
            set{ 
                _KeySize = value;
                _KeySizeSpecified = true;
            }
        }
        // DaysValid is a long starting at 0; the cmdlet does no range check, so any value the
        // binder accepts goes to the model, and any limit is left to Validate.
        private long _DaysValid;

        private bool _DaysValidSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  long DaysValid
        {
            get { return _DaysValid; }
            set{ 
                _DaysValid = value;
                _DaysValidSpecified = true;
            }
        }
        // Called after binding; all flagged properties are copied first, and only then is the
        // object validated and emitted or rejected.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TlsCsrWithDaysValid");
            // A new model object is built per call, so outputs of separate calls are distinct
            // instances.
            var obj=new global::EvteTo.Bindings.Nsx.Policy.Model.TlsCsrWithDaysValid();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_ExtensionsSpecified)
            {
                obj.Extensions = Extensions;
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
            if (_IsCaSpecified)
            {
                obj.IsCa = IsCa;
            }
            if (_AlgorithmSpecified)
            {
                obj.Algorithm = Algorithm;
            }
            if (_SubjectSpecified)
            {
                obj.Subject = Subject;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_KeySizeSpecified)
            {
                obj.KeySize = KeySize;
            }
            // Example: -DaysValid 365 raises the flag and sets 365 on the model, while omitting
            // DaysValid leaves the model's own default in place.
            if (_DaysValidSpecified)
            {
                obj.DaysValid = DaysValid;
            }
            // Validation sees the fully assembled object, including DaysValid when it was given.
            IEnumerable<global::EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> results = obj.Validate();
            // Null is read as no problems; otherwise every result is reported, and the sequence is
            // enumerated by Any and then again by the loop.
            if (null != results && results.Any())
            {
                foreach (var res in results)
                {
                    // Each result becomes a non-terminating ErrorRecord with category
                    // InvalidArgument, an empty error id and the result as target object.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, res));
                }
                // Thrown only after all error records are out; it ends the call so no object is
                // emitted and the caller sees a generic ArgumentException last.
                throw new ArgumentException();
            }
            // Reached only when Validate returned null or an empty sequence.
            WriteObject(obj);
        }
    }

}

#pragma warning restore 108, 114, 618, 472
