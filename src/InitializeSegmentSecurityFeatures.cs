/*
 * Builds a SegmentSecurityFeatures object around a required list of SegmentSecurityFeature items,
 * validates it, and writes it to the pipeline. Objects emitted by the SegmentSecurityFeature
 * cmdlet in this namespace match the element type of -Features. Every other parameter is optional
 * and is copied only when the caller bound it, which each setter records in a Specified flag. If
 * validation returns any entries, each becomes an error record and a bare ArgumentException ends
 * the command with no object written.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "SegmentSecurityFeatures", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SegmentSecurityFeatures))]
    public class InitializeSegmentSecurityFeatures : PSCmdlet
    {
        /// <summary>
        /// An optional value with its flag left false is never assigned, so the model keeps its own
        /// default rather than receiving null.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityFeature> _Features;
        private bool _FeaturesSpecified;

        /// <summary>
        /// Being Mandatory makes PowerShell demand -Features before ProcessRecord runs. Without
        /// AllowNull or AllowEmptyCollection, it also rejects a null or empty list during binding.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityFeature> Features
        {
            get { return _Features; }
            set { _Features = value; _FeaturesSpecified = true; }
        }

        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// Revision's field is 0 whether or not it was passed; only _RevisionSpecified decides
        /// whether 0 is written onto the model.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityFeatures");
            // A new model object is created on each ProcessRecord call, so nothing from an earlier
            // call carries over into it.
            var item = new EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityFeatures();
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
            }
            // The flag is always true here because Features is mandatory.
            if (_FeaturesSpecified)
            {
                item.Features = Features;
            }
            if (_ChildrenSpecified)
            {
                item.Children = Children;
            }
            if (_TagsSpecified)
            {
                item.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }
            if (_IdSpecified)
            {
                item.Id = Id;
            }
            // Validate sees the object as built above. Any rule it enforces on
            // Features applies to that object.
            var validationResult = item.Validate();

            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // The exception follows the error loop, so callers see every message first and
                // then a terminating failure.
                throw new ArgumentException();
            }
            // Reached only when validation returned null or no entries.
            WriteObject(item);
        }
    }
}
