/*
 * Builds a StandaloneHostIdfwConfiguration model from PowerShell parameters, validates it and
 * writes it to the pipeline. Every parameter setter stores its value and sets a Specified flag.
 * ProcessRecord copies only the flagged parameters onto a new model, so omitted ones keep the
 * model's own values. IdfwEnabled is the only mandatory parameter. If Validate returns any errors,
 * each is written as an InvalidArgument error record, and an ArgumentException ends the call
 * without output.
 */
using System;
using System.Net.Http;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Declares no ShouldProcess support, so -WhatIf and -Confirm are not offered; ProcessRecord
    /// only assembles and emits an object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "StandaloneHostIdfwConfiguration", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StandaloneHostIdfwConfiguration))]
    public class InitializeStandaloneHostIdfwConfiguration 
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
        /// <summary>
        /// Backing value for the single mandatory parameter. The caller must state true or false,
        /// for example -IdfwEnabled:$false, which is copied onto the model as false.
        /// </summary>
        private System.Boolean _IdfwEnabled;
        #pragma warning disable CS0414
        /// <summary>
        /// Set by the IdfwEnabled setter. Because the parameter is mandatory, binding through
        /// PowerShell sets this flag before ProcessRecord runs, so the model receives an explicit
        /// IdfwEnabled in a normal invocation.
        /// </summary>
        private Boolean _IdfwEnabledSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = true)]    
        public System.Boolean IdfwEnabled {
            get { return _IdfwEnabled; }
            set { _IdfwEnabled = value; _IdfwEnabledSpecified = true; }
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
        /// An omitted Revision leaves the model's value alone, while -Revision 0 is copied as 0
        /// because the flag is set; the two cases differ only through _RevisionSpecified.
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
	    /// No parameter here accepts pipeline input, so a normal invocation runs this method once
	    /// and produces at most one object.
	    /// </summary>
	    protected override void ProcessRecord()
	    {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StandaloneHostIdfwConfiguration");
            // A fresh model is created for each call; the properties it does not receive below
            // keep the values the model starts with.
            var _retVal = new EvteTo.Bindings.Nsx.Policy.Model.StandaloneHostIdfwConfiguration();
            if (_DescriptionSpecified)
            {
                _retVal.Description = Description;
            }
            // Copies IdfwEnabled whether it is true or false, because the guard tests whether the
            // parameter was bound, not its value.
            if (_IdfwEnabledSpecified)
            {
                _retVal.IdfwEnabled = IdfwEnabled;
            }
            if (_SelfSpecified)
            {
                _retVal.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                _retVal.DisplayName = DisplayName;
            }
            // Children and Tags are copied only when given; a list passed explicitly as null still
            // sets its flag and is copied as null.
            if (_ChildrenSpecified)
            {
                _retVal.Children = Children;
            }
            if (_TagsSpecified)
            {
                _retVal.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                _retVal.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                _retVal.Revision = Revision;
            }
            if (_IdSpecified)
            {
                _retVal.Id = Id;
            }
    		// A null result and an empty result both count as success; only a result with at least
    		// one entry stops the object from being written.
    		var _hasErrors = _retVal.Validate();
    		if (_hasErrors != null && _hasErrors.Any())
    		{
    			// Each entry's ErrorMessage is wrapped in an ArgumentException, and the entry
    			// itself is attached as the error's target object, so every validation problem is
    			// reported separately.
    			foreach (var error in _hasErrors)
    				WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
    			// Ends the call as a terminating error after all messages are reported, so the
    			// caller gets the full list of problems and no object on the pipeline.
    			throw new ArgumentException();
    		}
            // Emits the validated model as the cmdlet's only output object, of the type named in
            // OutputType.
            WriteObject(_retVal);
	    }
    }
}
