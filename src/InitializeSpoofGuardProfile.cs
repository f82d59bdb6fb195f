using System;
using System.Net.Http;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet Initialize-SpoofGuardProfile builds a SpoofGuardProfile, validates it and writes it
    /// out.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SpoofGuardProfile", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SpoofGuardProfile))]
    public class InitializeSpoofGuardProfile 
        : PSCmdlet
    {        
        private System.String _Description;
        #pragma warning disable CS0414
        private Boolean _DescriptionSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">Text description for this resource</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.String Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }   
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        #pragma warning disable CS0414
        private Boolean _SelfSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }   
        private System.String _DisplayName;
        #pragma warning disable CS0414
        private Boolean _DisplayNameSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.String DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        #pragma warning disable CS0414
        private Boolean _ChildrenSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">List of all children of this resource.</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        #pragma warning disable CS0414
        private Boolean _TagsSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }   
        /// <summary>
        /// Both AddressBindingWhitelist and AddressBindingAllowlist are mandatory. Every call must
        /// supply both, and PowerShell binds or prompts for them before ProcessRecord runs.
        /// </summary>
        private System.Boolean _AddressBindingWhitelist;
        #pragma warning disable CS0414
        private Boolean _AddressBindingWhitelistSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">This property is deprecated in NSX 2.4.0; use the AddressBindingAllowlist property instead. Whether this profile accepts IP/MAC/VLAN tuples.</para>
        /// </summary>    
        [Parameter(Mandatory = true)]    
        public System.Boolean AddressBindingWhitelist {
            get { return _AddressBindingWhitelist; }
            set { _AddressBindingWhitelist = value; _AddressBindingWhitelistSpecified = true; }
        }   
        private System.String _ResourceType;
        #pragma warning disable CS0414
        private Boolean _ResourceTypeSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.String ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }   
        /// <summary>
        /// Revision starts at 0. When it is not passed, the value stays 0 and looks the same as an
        /// explicit 0.
        /// </summary>
        private System.Int32 _Revision;
        #pragma warning disable CS0414
        private Boolean _RevisionSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">The _revision property describes the current revision of the resource. 
        /// To prevent clients from overwriting each other&#39;s changes, PUT operations must include the current _revision of the resource, 
        /// which clients should obtain by issuing a GET operation. 
        /// If the _revision provided in a PUT request is missing or stale, the operation will be rejected.</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.Int32 Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }   
        private System.Boolean _AddressBindingAllowlist;
        #pragma warning disable CS0414
        private Boolean _AddressBindingAllowlistSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">SpoofGuard uses an allowlist model. Allowlist all addresses if SpoofGuard is disabled. Also allow all addresses for guests with VMtools where IP Discovery was not activated (because this results in leaving the binding table empty).</para>
        /// </summary>    
        [Parameter(Mandatory = true)]    
        public System.Boolean AddressBindingAllowlist {
            get { return _AddressBindingAllowlist; }
            set { _AddressBindingAllowlist = value; _AddressBindingAllowlistSpecified = true; }
        }   
        private System.String _Id;
        #pragma warning disable CS0414
        private Boolean _IdSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.String Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }   
	    /// <summary>
	    /// Runs once per record. No parameter here binds from the pipeline, so a single call
	    /// produces one profile.
	    /// </summary>
	    protected override void ProcessRecord()
	    {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SpoofGuardProfile");
            var _retVal = new EvteTo.Bindings.Nsx.Policy.Model.SpoofGuardProfile();
            if (_DescriptionSpecified)
            {
                _retVal.Description = Description;
            }
            if (_SelfSpecified)
            {
                _retVal.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                _retVal.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _retVal.Children = Children;
            }
            if (_TagsSpecified)
            {
                _retVal.Tags = Tags;
            }
            if (_AddressBindingWhitelistSpecified)
            {
                _retVal.AddressBindingWhitelist = AddressBindingWhitelist;
            }
            if (_ResourceTypeSpecified)
            {
                _retVal.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                _retVal.Revision = Revision;
            }
            if (_AddressBindingAllowlistSpecified)
            {
                _retVal.AddressBindingAllowlist = AddressBindingAllowlist;
            }
            if (_IdSpecified)
            {
                _retVal.Id = Id;
            }
    		var _hasErrors = _retVal.Validate();
    		// A null error list is treated as no errors.
    		if (_hasErrors != null && _hasErrors.Any())
    		{
    			// Each error is reported as a separate InvalidArgument record before the command
    			// stops, so the caller sees the full list at once rather than only the first
    			// failure.
    			foreach (var error in _hasErrors)
    				WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
    			// Throwing stops the command after the errors are written, so nothing is emitted
    			// for an object that failed validation.
    			throw new ArgumentException();
    		}
            WriteObject(_retVal);
	    }
    }
}
