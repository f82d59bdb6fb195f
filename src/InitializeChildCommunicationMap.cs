/*
 * Serves as the Initialize-ChildCommunicationMap cmdlet: it turns bound parameters into a
 * ChildCommunicationMap and outputs it. Setters record each value along with a Specified flag.
 * ProcessRecord reads the flags to transfer only what was actually supplied, leaving every other
 * property as the model constructed it. Once populated, the object runs its own validation;
 * failures are surfaced as separate errors and the command is then stopped by an exception, while
 * a passing object is written out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.Binding.OpenApi.Model.Validation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Declares the cmdlet name and sets ConfirmImpact.None, so the command never prompts before
    /// running.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildCommunicationMap", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildCommunicationMap) })]
    public class InitializeChildCommunicationMap : PSCmdlet
    {
        [Parameter(Mandatory=false)]
        public System.String Description
        {    
            get { return _Description; } 
            set 
            { 
                _Description = value; 
                // The flag, not the value, decides copying, so a bound null still counts as
                // supplied.
                _DescriptionSpecified = true;
            }   
        }
        private System.String _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory=false)]
        public System.Boolean MarkForOverride
        {    
            get { return _MarkForOverride; } 
            set 
            { 
                _MarkForOverride = value; 
                _MarkForOverrideSpecified = true;
            }   
        }
        private System.Boolean _MarkForOverride;
        // Gives the bool a third state: omitted, explicitly true, or explicitly false, the last of
        // which the field alone cannot show.
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {    
            get { return _RequestParameter; } 
            set 
            { 
                _RequestParameter = value; 
                _RequestParameterSpecified = true;
            }   
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory=false)]
        public System.String ResourceType
        {    
            get { return _ResourceType; } 
            set 
            { 
                _ResourceType = value; 
                _ResourceTypeSpecified = true;
            }   
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {    
            get { return _Self; } 
            set 
            { 
                _Self = value; 
                _SelfSpecified = true;
            }   
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        // Mandatory binding means PowerShell supplies this before ProcessRecord runs, so its flag
        // is always true there.
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.CommunicationMap CommunicationMap
        {    
            get { return _CommunicationMap; } 
            set 
            { 
                _CommunicationMap = value; 
                _CommunicationMapSpecified = true;
            }   
        }
        private EvteTo.Bindings.Nsx.Policy.Model.CommunicationMap _CommunicationMap;
        private bool _CommunicationMapSpecified;

        [Parameter(Mandatory=false)]
        public System.Int32 Revision
        {    
            get { return _Revision; } 
            set 
            { 
                _Revision = value; 
                _RevisionSpecified = true;
            }   
        }
        private System.Int32 _Revision;
        // Lets ProcessRecord distinguish -Revision 0 from no Revision, since the field is 0 in
        // both cases.
        private bool _RevisionSpecified;

        [Parameter(Mandatory=false)]
        public System.String DisplayName
        {    
            get { return _DisplayName; } 
            set 
            { 
                _DisplayName = value; 
                _DisplayNameSpecified = true;
            }   
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory=false)]
        public System.String Id
        {    
            get { return _Id; } 
            set 
            { 
                _Id = value; 
                _IdSpecified = true;
            }   
        }
        private System.String _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {    
            get { return _Tags; } 
            set 
            { 
                _Tags = value; 
                // Even an empty list sets the flag and will overwrite whatever Tags value the
                // model started with.
                _TagsSpecified = true;
            }   
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory=false)]
        public System.Boolean MarkedForDelete
        {    
            get { return _MarkedForDelete; } 
            set 
            { 
                _MarkedForDelete = value; 
                _MarkedForDeleteSpecified = true;
            }   
        }
        private System.Boolean _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        
        // Uses the setter flags to build the object, then validates and either reports errors or
        // emits it.
        protected override void ProcessRecord()
        {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildCommunicationMap");
            var newObj = new EvteTo.Bindings.Nsx.Policy.Model.ChildCommunicationMap();
            // Each guarded assignment skips parameters never bound, so model defaults survive for
            // them.
            if (_DescriptionSpecified)
            {
                newObj.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                newObj.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                newObj.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                newObj.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                newObj.Self = Self;
            }
            if (_CommunicationMapSpecified)
            {
                newObj.CommunicationMap = CommunicationMap;
            }
            if (_RevisionSpecified)
            {
                newObj.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                newObj.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                newObj.Id = Id;
            }
            if (_TagsSpecified)
            {
                newObj.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                newObj.MarkedForDelete = MarkedForDelete;
            }
            // Validation comes after all copies, because a partly filled object could report
            // misleading failures.
            IEnumerable<IValidationResult> validationResults = newObj.Validate();
            // Both a null and an empty sequence are accepted as a successful validation.
            if (validationResults != null && validationResults.Any() )
            {
                foreach (var error in validationResults)
                {
                    // Each result becomes an InvalidArgument error carrying the result as target
                    // and an empty id, reported without stopping so all failures are listed.
                    base.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The terminating exception follows the error list and has no message; the written
                // records explain the cause.
                throw new ArgumentException();
            }

            // Writes the validated object; invalid ones never reach this line.
            base.WriteObject(newObj);
        }
   }
}
