/*
 * Builds an IdentityGroupExpression model, whose only mandatory input is a list of
 * IdentityGroupInfo objects. Those can come from Initialize-IdentityGroupInfo. Each parameter
 * records both its value and a flag showing it was passed, and ProcessRecord copies only flagged
 * values onto a new model. Leaving out Description, Tags or Revision leaves those properties as
 * the model starts them. The model then validates itself: each failure becomes an InvalidArgument
 * error and the run ends with an exception, otherwise the model is written to the pipeline.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "IdentityGroupExpression", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IdentityGroupExpression))]
    public class InitializeIdentityGroupExpression : PSCmdlet {
        /// <summary>
        /// Setting any property, even to null, raises its Specified flag, and nothing clears it
        /// again. The flag alone decides whether ProcessRecord copies the value.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get => _Description;
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get => _Self;
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private List<IdentityGroupInfo> _IdentityGroups;
        private bool _IdentityGroupsSpecified;
        /// <summary>
        /// Mandatory without AllowNull or AllowEmptyCollection, so PowerShell rejects a null or
        /// empty list during binding. The identity group list therefore holds at least one element
        /// whenever ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<IdentityGroupInfo> IdentityGroups
        {
            get => _IdentityGroups;
            set
            {
                _IdentityGroups = value;
                _IdentityGroupsSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get => _DisplayName;
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        /// <summary>
        /// The flag records that a list was assigned, not what it holds. An empty list passed
        /// explicitly is still copied.
        /// </summary>
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get => _Children;
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get => _Tags;
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get => _ResourceType;
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// An omitted Revision reads as 0 in this field. The flag is what keeps that 0 from being
        /// set on the model, while an explicit -Revision 0 is copied.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get => _Revision;
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get => _Id;
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Example: called with -IdentityGroups $g and -DisplayName 'x' only, just IdentityGroups
        /// and DisplayName are assigned, and every other property keeps the new model's default.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentityGroupExpression");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.IdentityGroupExpression();
            // A parameter added to this cmdlet also needs a block here, or its value never reaches
            // the model.
            if (_DescriptionSpecified) {
                model.Description = Description;
            }
            if (_SelfSpecified) {
                model.Self = Self;
            }
            if (_IdentityGroupsSpecified) {
                model.IdentityGroups = IdentityGroups;
            }
            if (_DisplayNameSpecified) {
                model.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                model.Children = Children;
            }
            if (_TagsSpecified) {
                model.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                model.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                model.Revision = Revision;
            }
            if (_IdSpecified) {
                model.Id = Id;
            }

            // Both a null and an empty result from Validate mean the expression is accepted.
            var validationResult = model.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var item in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // The bare exception comes after every error has been written. It turns the
                // failure into a terminating error, so the invalid model is not output.
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
}
