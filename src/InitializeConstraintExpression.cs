/*
 * Builds one ConstraintExpression from seven optional parameters and emits it after validation.
 * Its output type matches the ConstraintExpression and ConstraintExpressions parameters of
 * InitializeConstraint in this document. Each setter pairs its value with a Specified flag, and
 * ProcessRecord copies only flagged values, so the new object keeps its initial state for anything
 * omitted. Any validation result stops the cmdlet with errors instead of output.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ConstraintExpression")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ConstraintExpression))]
    public class InitializeConstraintExpression : PSCmdlet
    {
        private string _Description;
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private bool _DescriptionSpecified;
        private string _ResourceType;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private bool _SelfSpecified;
        /// <summary>
        /// Revision is an int value type, so the flag is what separates an omitted Revision from
        /// -Revision 0.
        /// </summary>
        private int _Revision;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private bool _RevisionSpecified;
        private string _DisplayName;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private bool _DisplayNameSpecified;
        private string _Id;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private bool _TagsSpecified;
        /// <summary>
        /// No parameter takes pipeline input, so a call with no piped input runs this once and
        /// builds exactly one object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConstraintExpression");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ConstraintExpression();
            // Example: -DisplayName d -Tags $t runs only the DisplayName and Tags branches, and
            // Description, Self, Revision and the others are never assigned.
            if(_DescriptionSpecified)
            {
                outObject.Description = Description;
            }
            if(_ResourceTypeSpecified)
            {
                outObject.ResourceType = ResourceType;
            }
            if(_SelfSpecified)
            {
                outObject.Self = Self;
            }
            if(_RevisionSpecified)
            {
                outObject.Revision = Revision;
            }
            if(_DisplayNameSpecified)
            {
                outObject.DisplayName = DisplayName;
            }
            if(_IdSpecified)
            {
                outObject.Id = Id;
            }
            if(_TagsSpecified)
            {
                outObject.Tags = Tags;
            }

            var validationResults = outObject.Validate();
            // A non-null, non-empty result means at least one problem. Null or empty falls through
            // to WriteObject.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // The result itself is the ErrorRecord's target object, so callers can inspect
                    // which check failed. The error id is empty.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // The terminating throw comes after all errors are written, so the caller gets
                // every message and no object.
                throw new System.ArgumentException();
            }
            // Writes the validated expression, ready to pass to InitializeConstraint.
            WriteObject(outObject);
        }
    }
} //EvteTo.Sdk.Nsx.Policy.Initialize.Model
