/*
 * Builds a DynamicIpAddressReservation model from bound parameters, validates it, and writes it to
 * the pipeline. Each setter stores its value and raises a Specified flag. ProcessRecord copies
 * only the flagged values onto a new model, leaving omitted properties as the model sets them.
 * NumberOfIps is the only mandatory parameter. Validation failures are written as InvalidArgument
 * errors and then end the call with an exception, so no object is emitted.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using ConfirmImpact = System.Management.Automation.ConfirmImpact;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    ///  Cmdlet to create an object of type DynamicIpAddressReservation
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DynamicIpAddressReservation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof(DynamicIpAddressReservation) })]
    public class InitializeDynamicIpAddressReservation : PSCmdlet {
        // Each parameter has a value field and a flag. The flag records that the parameter was
        // supplied, so zero, false or null arguments are still copied.
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private long _NumberOfIps;
        private bool _NumberOfIpsSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Description of this resource 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        
        /// <summary>
        /// Number of IPs to be allocated for the API user 
        /// </summary>
        [Parameter(Mandatory=true)]
        public long NumberOfIps {
            get {
                return _NumberOfIps;
            }
            set {
                _NumberOfIps = value;
                _NumberOfIpsSpecified = true;
            }
        }
        
        /// <summary>
        /// Defines a customized name for intent-based object. It will auto-generate a name if not specified 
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
        
        // The list is assigned as given. Setting it, even to null, raises the flag and gets that
        // value copied onto the model.
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user 
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        
        // Revision is a plain int and is copied even when 0, provided it was passed.
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        
        /// <summary>
        /// Opaque identifier for a resource 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
       
        // Runs once per call, since no parameter here takes pipeline input. It builds a new model,
        // copies flagged values, then validates.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DynamicIpAddressReservation");
            var Result = new DynamicIpAddressReservation();
            if(_DescriptionSpecified) {
                Result.Description = Description;
            }
            if(_SelfSpecified) {
                Result.Self = Self;
            }
            // NumberOfIps is mandatory, so through PowerShell this flag is always raised by the
            // time this line runs.
            if(_NumberOfIpsSpecified) {
                // The value is copied as bound. For example, -NumberOfIps 0 reaches the model as 0
                // and is left for Validate to accept or reject.
                Result.NumberOfIps = NumberOfIps;
            }
            if(_DisplayNameSpecified) {
                Result.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified) {
                Result.Children = Children;
            }
            if(_TagsSpecified) {
                Result.Tags = Tags;
            }
            if(_ResourceTypeSpecified) {
                Result.ResourceType = ResourceType;
            }
            if(_RevisionSpecified) {
                Result.Revision = Revision;
            }
            if(_IdSpecified) {
                Result.Id = Id;
            }
            
           // Validation runs after all copies, so checks that depend on several properties see the
           // complete object.
           var ValidationResult = Result.Validate();
           if(ValidationResult != null && ValidationResult.Any()) {
               foreach (var r in ValidationResult) {
                   WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
               }
               // The exception has no message; the specific reasons are in the error records
               // written in the loop above.
               throw new System.ArgumentException();
           }
           // Reached only when Validate returned null or nothing, and emits the one reservation
           // object.
           WriteObject(Result);
        }
    }
}
