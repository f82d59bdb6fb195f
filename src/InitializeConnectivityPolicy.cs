/*
 * Builds a ConnectivityPolicy from cmdlet parameters and writes it to the pipeline only when the
 * model's Validate reports nothing. Each parameter setter raises a matching flag, and
 * ProcessRecord copies a value onto the new object only when its flag is set, so omitted fields
 * stay at whatever the model starts with. Group is the only mandatory parameter. Each validation
 * failure is reported as a non-terminating error, and then a terminating ArgumentException stops
 * the record.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ConnectivityPolicy")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ConnectivityPolicy))]
    public class InitializeConnectivityPolicy : PSCmdlet
    {
        private string _Group;
        /// <summary>
        /// Mandatory, so PowerShell binds it, or fails binding, before ProcessRecord runs, and
        /// _GroupSpecified is true whenever the copy below is reached.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Group {
            get { return _Group; }
            set { _Group = value; _GroupSpecified = true; }
        }
        private bool _GroupSpecified;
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
        private EvteTo.Bindings.Nsx.Policy.Model.ConnectivityPolicy.ConnectivityScopeEnum _ConnectivityScope;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ConnectivityPolicy.ConnectivityScopeEnum ConnectivityScope {
            get { return _ConnectivityScope; }
            set { _ConnectivityScope = value; _ConnectivityScopeSpecified = true; }
        }
        private bool _ConnectivityScopeSpecified;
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
        /// Revision is a value type, so without _RevisionSpecified an omitted Revision would look
        /// the same as an explicit 0, and copying it every time would overwrite the model with 0.
        /// </summary>
        private int _Revision;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private bool _RevisionSpecified;
        private string _Id;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private bool _IdSpecified;
        /// <summary>
        /// PowerShell calls this once per input record. The fields are never reset, so a flag set
        /// for one record stays set for the next.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConnectivityPolicy");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ConnectivityPolicy();
            // Example: called with only -Group g and -Revision 3, just the Group and Revision
            // branches run, and every other property of outObject is left as constructed.
            if(_GroupSpecified)
            {
                outObject.Group = Group;
            }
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
            if(_ConnectivityScopeSpecified)
            {
                outObject.ConnectivityScope = ConnectivityScope;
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
            if(_IdSpecified)
            {
                outObject.Id = Id;
            }

            // A null or empty result list means no problems.
            var validationResults = outObject.Validate();
            // Each result becomes its own ErrorRecord with category InvalidArgument and the result
            // itself as target object, so a caller sees every problem and not only the first.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // The exception carries no message and turns the run into a terminating error once
                // all records are written, so WriteObject below is skipped.
                throw new System.ArgumentException();
            }
            // Reached only when validation found nothing, and emits the single built object for
            // this record.
            WriteObject(outObject);
        }
    }
} //EvteTo.Sdk.Nsx.Policy.Initialize.Model
