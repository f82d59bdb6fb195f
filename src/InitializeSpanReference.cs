/*
 * Builds a SpanReference from a mandatory SpanPath and an optional IsDefault, runs the model's
 * Validate, and then either writes the object to the pipeline or reports each validation error and
 * throws.
 */
using System;
using System.Net.Http;
using System.Management.Automation;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "SpanReference", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SpanReference))]
    public class InitializeSpanReference 
        : PSCmdlet
    {        
        /// <summary>
        /// IsDefault is optional. If it is omitted, the guarded copy leaves the model's IsDefault
        /// untouched rather than setting it to false.
        /// </summary>
        private System.Boolean _IsDefault;
        private Boolean _IsDefaultSpecified;
        /// <summary>    
        /// <para type="description">If True, this resource is a default object created by the system. Such resources cannot be deleted or updated.</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.Boolean IsDefault {
            get { return _IsDefault; }
            set { _IsDefault = value; _IsDefaultSpecified = true; }
        }   
        /// <summary>
        /// SpanPath is mandatory, so when the cmdlet runs through PowerShell the binder prompts for
        /// a missing value or rejects the call before ProcessRecord. The copy guarded by
        /// _SpanPathSpecified therefore takes place in a normal run.
        /// </summary>
        private System.String _SpanPath;
        private Boolean _SpanPathSpecified;
        /// <summary>    
        /// <para type="description">Path of span object</para>
        /// </summary>    
        [Parameter(Mandatory = true)]    
        public System.String SpanPath {
            get { return _SpanPath; }
            set { _SpanPath = value; _SpanPathSpecified = true; }
        }   
	    protected override void ProcessRecord()
	    {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SpanReference");
            var _retVal = new EvteTo.Bindings.Nsx.Policy.Model.SpanReference();
            if ( _IsDefaultSpecified )
            {
	            _retVal.IsDefault = this.IsDefault;
            }
            if ( _SpanPathSpecified )
            {
	            _retVal.SpanPath = this.SpanPath;
            }
    		var _hasErrors = _retVal.Validate();
    		if (_hasErrors != null && _hasErrors.Any())
    		{
    			foreach (var error in _hasErrors)
    				WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
    			throw new ArgumentException();
    		}
            WriteObject(_retVal);
	    }
    }
}
