/*
 * Builds one ChildRule from the parameters the caller actually passed, validates it and writes it
 * to the pipeline. Each setter stores its value and raises a matching Specified flag, and
 * ProcessRecord copies only flagged members, so omitted parameters leave ChildRule's own defaults
 * in place. Rule is the only mandatory parameter. Validate then decides the outcome: no results
 * emits the object, while any result writes one error per result and then throws.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Exposed as Initialize-ChildRule; the cmdlet never asks for confirmation.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildRule))]
    public class InitializeChildRule : PSCmdlet {

        /// <summary>
        /// PowerShell runs a setter only for parameters the caller passes, so the flag records
        /// presence rather than value; passing $null still sets it, and null is then copied.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description {
            get { return _Description; }
            set { 
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Without the flag, an explicit -MarkForOverride:$false could not be told from omission,
        /// since false is also the field's default.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get { return _MarkForOverride; }
            set { 
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory=false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter; }
            set { 
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { 
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set { 
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Example: -Revision 0 sets the flag and 0 is copied; leaving -Revision out also leaves
        /// the field at 0, but nothing is copied.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get { return _Revision; }
            set { 
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { 
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory=false)]
        public string Id {
            get { return _Id; }
            set { 
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Mandatory, so PowerShell will not run ProcessRecord until a Rule is bound, and its flag
        /// is then always set.
        /// </summary>
        [Parameter(Mandatory=true)]
        public Rule Rule {
            get { return _Rule; }
            set { 
                _Rule = value;
                _RuleSpecified = true;
            }
        }
        private Rule _Rule;
        private bool _RuleSpecified;

        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set { 
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set { 
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Builds a fresh ChildRule on each call; members that are not copied keep what ChildRule's
        /// constructor gives them.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildRule");
            var obj = new ChildRule();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_RuleSpecified)
            {
                obj.Rule = Rule;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = MarkedForDelete;
            }
            // Runs after all copying so it sees the finished object; a null result counts as no
            // errors.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Writes one non-terminating InvalidArgument error per result, with an empty
                    // error id and the result as target object, so every problem is reported and
                    // not just the first.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // The message-less ArgumentException then ends the cmdlet, so an invalid object is
                // never written.
                throw new System.ArgumentException();
            }
            // Reached only when validation reported nothing.
            WriteObject(obj);
        }
    }
}
