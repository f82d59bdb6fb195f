/*
 * Builds a discovery profile binding map model from optional PowerShell parameters, checks it and
 * writes it out. Each parameter setter records that it was bound, and ProcessRecord copies only
 * bound parameters onto a new model before calling Validate. Any validation result is written as
 * an error, followed by a throw; otherwise the model is emitted. No parameter here is mandatory,
 * so a bare invocation yields a model holding only its constructor values, provided those pass
 * validation.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "DiscoveryProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DiscoveryProfileBindingMap))]
    public class InitializeDiscoveryProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// Field, flag and property form one unit per parameter. Adding a parameter needs all three
        /// plus a matching flagged copy in ProcessRecord, or the bound value never reaches the
        /// model.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false  )] 
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false  )] 
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false  )] 
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false  )] 
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false  )] 
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false  )] 
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// Revision is an int, so an omitted value reads 0 here. Only the flag decides whether that
        /// 0 is copied to the model, and an explicit -Revision 0 is copied.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false  )] 
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false  )] 
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug(String.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.DiscoveryProfileBindingMap"));
            var model = new EvteTo.Bindings.Nsx.Policy.Model.DiscoveryProfileBindingMap();
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            // A list passed with no entries still raises its flag, so it is assigned to the model
            // instead of the model keeping its own initial value.
            if (_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }

            var results = model.Validate();
            // Null and empty results both count as success here.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // All messages have already been written as separate errors. This throw ends
                // processing, so no invalid model reaches the pipeline.
                throw new ArgumentException();
            }
            this.WriteObject(model);
        }
    }
}
