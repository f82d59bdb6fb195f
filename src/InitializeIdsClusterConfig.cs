/*
 * Builds an IdsClusterConfig model that ties an IDS on/off setting to a cluster reference, both
 * mandatory, along with optional name, tag, child and revision fields. Each parameter setter
 * stores the value and raises a Specified flag, and ProcessRecord copies only flagged values onto
 * the new model. The model then validates itself. Each failure becomes an InvalidArgument error
 * followed by a terminating exception; otherwise the model is written to the pipeline.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "IdsClusterConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IdsClusterConfig))]
    public class InitializeIdsClusterConfig : PSCmdlet {
        /// <summary>
        /// The setters here raise their Specified flag on every assignment, including null.
        /// ProcessRecord uses these flags, not the values, to choose what to copy.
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
        /// <summary>
        /// Mandatory bool, so the caller must give $true or $false. Because binding always runs the
        /// setter, even $false is flagged and copied, so the model always receives an explicit
        /// value.
        /// </summary>
        private bool _IdsEnabled;
        private bool _IdsEnabledSpecified;
        [Parameter(Mandatory = true)]
        public bool IdsEnabled
        {
            get => _IdsEnabled;
            set
            {
                _IdsEnabled = value;
                _IdsEnabledSpecified = true;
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
        /// Flag tracks assignment of the list, not its contents, so an empty list passed explicitly
        /// is still set on the model.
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
        private PolicyResourceReference _Cluster;
        private bool _ClusterSpecified;
        /// <summary>
        /// Mandatory reference type without AllowNull, so PowerShell refuses a null cluster
        /// reference during binding. The reference object is assigned to the model directly.
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicyResourceReference Cluster
        {
            get => _Cluster;
            set
            {
                _Cluster = value;
                _ClusterSpecified = true;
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
        /// Omitted Revision reads as 0 here. Only the flag keeps that 0 off the model, while an
        /// explicit 0 is copied.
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
        /// Example: -IdsEnabled $false -Cluster $ref sets exactly IdsEnabled to false and Cluster
        /// to $ref. All other properties keep what the new model starts with.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsClusterConfig");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.IdsClusterConfig();
            // A new parameter also needs a copy block here, or its value is ignored.
            if (_DescriptionSpecified) {
                model.Description = Description;
            }
            if (_SelfSpecified) {
                model.Self = Self;
            }
            if (_IdsEnabledSpecified) {
                model.IdsEnabled = IdsEnabled;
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
            if (_ClusterSpecified) {
                model.Cluster = Cluster;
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

            // A null or empty result from Validate means the configuration is accepted.
            var validationResult = model.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var item in validationResult) {
                    // Reports every problem, not only the first, with the validation item as the
                    // error's target object.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // Throwing after the loop makes the failure terminating, so the invalid
                // configuration is never emitted.
                throw new ArgumentException();
            }

            // Reached only after validation passes, and writes the single model built in this
            // call.
            WriteObject(model);
        }
    }
}
