/*
 * Builds a ConstraintGlobalConfig from nine optional parameters and writes it to the pipeline once
 * Validate reports nothing. Setters store each value together with a flag, and ProcessRecord
 * copies a value onto the fresh model only when its flag is set, so omitted parameters never
 * overwrite the model's initial values. IncludeSystemResources and Revision are value types, which
 * is where the flags matter most.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ConstraintGlobalConfig")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ConstraintGlobalConfig))]
    public class InitializeConstraintGlobalConfig : PSCmdlet
    {
        private string _Description;
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private bool _SelfSpecified;
        private string _DisplayName;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private bool _TagsSpecified;
        private string _ResourceType;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Tracked by a flag like the others, so -Revision 0 is copied while an omitted Revision is
        /// not.
        /// </summary>
        private int _Revision;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private bool _RevisionSpecified;
        /// <summary>
        /// Declared as bool, not SwitchParameter, so it is passed as -IncludeSystemResources $true
        /// or $false, and giving the parameter name without a value fails binding.
        /// </summary>
        private bool _IncludeSystemResources;
        [Parameter(Mandatory = false)]
        public bool IncludeSystemResources {
            get { return _IncludeSystemResources; }
            set { _IncludeSystemResources = value; _IncludeSystemResourcesSpecified = true; }
        }
        /// <summary>
        /// Separates an explicit -IncludeSystemResources $false from an omitted one. Only the
        /// explicit form sets the model's property to false.
        /// </summary>
        private bool _IncludeSystemResourcesSpecified;
        private string _Id;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private bool _IdSpecified;
        /// <summary>
        /// Example: -Description x -IncludeSystemResources $false runs the Description and
        /// IncludeSystemResources branches and assigns false explicitly, while Revision, Id and the
        /// rest stay as constructed.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConstraintGlobalConfig");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ConstraintGlobalConfig();
            // Each test reads the flag rather than the value, so a string bound to $null or an
            // empty string is still copied.
            if(_DescriptionSpecified)
            {
                outObject.Description = Description;
            }
            if(_SelfSpecified)
            {
                outObject.Self = Self;
            }
            if(_DisplayNameSpecified)
            {
                outObject.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified)
            {
                outObject.Children = Children;
            }
            if(_TagsSpecified)
            {
                outObject.Tags = Tags;
            }
            if(_ResourceTypeSpecified)
            {
                outObject.ResourceType = ResourceType;
            }
            if(_RevisionSpecified)
            {
                outObject.Revision = Revision;
            }
            // Without this check the model would always receive false when the parameter is
            // omitted.
            if(_IncludeSystemResourcesSpecified)
            {
                outObject.IncludeSystemResources = IncludeSystemResources;
            }
            if(_IdSpecified)
            {
                outObject.Id = Id;
            }

            var validationResults = outObject.Validate();
            // One ErrorRecord is written per result, each with category InvalidArgument and the
            // result as its target, before any exception.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Ends the cmdlet with a terminating error after the messages, so no
                // ConstraintGlobalConfig is written.
                throw new System.ArgumentException();
            }
            // Reached only when validation returned null or an empty set.
            WriteObject(outObject);
        }
    }
} //EvteTo.Sdk.Nsx.Policy.Initialize.Model
