/*
 * Builds a Tier1InterfaceGroup model from optional PowerShell parameters and writes it out once it
 * passes its own validation. Property setters store each value and flag it as given. ProcessRecord
 * copies only flagged values into a new model and calls Validate. It then either writes one error
 * record per problem and throws, or writes the finished model. No parameter is mandatory, so a
 * call with none yields a model holding only its constructor defaults, and whether that is
 * accepted is up to Validate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Binding.OpenApi.Model;
using VSAPI = EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed as Initialize-Tier1InterfaceGroup; it does not take part in confirmation prompts and
    /// declares the group model as its output type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Tier1InterfaceGroup", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Tier1InterfaceGroup))]
    public class InitializeTier1InterfaceGroup : PSCmdlet
    {
        #region Private Members

        /// <summary>
        /// Every value field has a bool partner set only by the matching setter; ProcessRecord
        /// copies a value only when its partner is true.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Passing -Revision 0 sets the flag and copies 0, while leaving it out copies nothing, so
        /// the model keeps its own initial revision.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Not mandatory, so -Members $null binds: the flag turns true and null is what
        /// ProcessRecord assigns to the model.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.GatewayInterfaceReference> _Members;
        private bool _MembersSpecified;

        #endregion

        #region Public Members

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.GatewayInterfaceReference> Members
        {
            get { return _Members; }
            set
            {
                _Members = value;
                _MembersSpecified = true;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// No parameter takes pipeline input, so this normally runs once per call: build, copy
        /// flagged values, validate, write.
        /// </summary>
        protected override void ProcessRecord()
        {
            base.WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.Tier1InterfaceGroup"));

            // A fresh model per call; unflagged properties keep constructor defaults.
            var objToProcess = new EvteTo.Bindings.Nsx.Policy.Model.Tier1InterfaceGroup();
            if (_DescriptionSpecified)
            {
                objToProcess.Description = Description;
            }
            if (_SelfSpecified)
            {
                objToProcess.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                objToProcess.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                objToProcess.Children = Children;
            }
            if (_TagsSpecified)
            {
                objToProcess.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                objToProcess.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                objToProcess.Revision = Revision;
            }
            if (_IdSpecified)
            {
                objToProcess.Id = Id;
            }
            if (_MembersSpecified)
            {
                objToProcess.Members = Members;
            }

            // Null or empty from Validate means success; anything else is a set of errors that
            // each have an ErrorMessage.
            var output = objToProcess.Validate();
            if (output != null && output.Any())
            {
                foreach (var error in output)
                {
                    // One non-terminating InvalidArgument record is written per error, targeting
                    // the error object, so all problems are reported before the command stops.
                    base.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // Ends the command so the invalid model is never written; the detail is in the
                // records above, not in this exception.
                throw new ArgumentException();
            }

            // Only models that pass validation reach the output.
            base.WriteObject(objToProcess);
        }

        #endregion
    }
}
