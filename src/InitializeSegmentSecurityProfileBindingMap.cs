/*
 * Builds a SegmentSecurityProfileBindingMap that carries a spoofguard profile path and a segment
 * security profile path, plus common metadata, validates it, and writes it to the pipeline. All
 * parameters are optional. Each setter sets a Specified flag, and ProcessRecord copies only
 * flagged values onto a new model. If validation reports entries, they are written as error
 * records and an ArgumentException ends the command without output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "SegmentSecurityProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SegmentSecurityProfileBindingMap))]
    public class InitializeSegmentSecurityProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// The path is stored exactly as given. This cmdlet does not check that it is well-formed
        /// or that it points at an existing profile.
        /// </summary>
        private string _SpoofguardProfilePath;
        private bool _SpoofguardProfilePathSpecified;

        [Parameter(Mandatory = false)]
        public string SpoofguardProfilePath
        {
            get { return _SpoofguardProfilePath; }
            set { _SpoofguardProfilePath = value; _SpoofguardProfilePathSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        /// <summary>
        /// Treated like SpoofguardProfilePath: copied verbatim when bound, with no check against
        /// the other path.
        /// </summary>
        private string _SegmentSecurityProfilePath;
        private bool _SegmentSecurityProfilePathSpecified;

        [Parameter(Mandatory = false)]
        public string SegmentSecurityProfilePath
        {
            get { return _SegmentSecurityProfilePath; }
            set { _SegmentSecurityProfilePath = value; _SegmentSecurityProfilePathSpecified = true; }
        }

        /// <summary>
        /// Self takes a SelfResourceLink object and is copied only when bound.
        /// </summary>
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

        /// <summary>
        /// The field's 0 default is indistinguishable from an explicit -Revision 0, so the flag
        /// decides whether Revision is assigned.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityProfileBindingMap");
            // A new binding map is created each time ProcessRecord runs, so only values bound for
            // this invocation end up on it.
            var item = new EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityProfileBindingMap();
            // Example: -SpoofguardProfilePath '' binds, because the parameter is not mandatory,
            // and sets the flag, so an empty string is copied rather than skipped.
            if (_SpoofguardProfilePathSpecified)
            {
                item.SpoofguardProfilePath = SpoofguardProfilePath;
            }
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_SegmentSecurityProfilePathSpecified)
            {
                item.SegmentSecurityProfilePath = SegmentSecurityProfilePath;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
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
            // Validate runs on the binding map as built above. The checks that follow treat a null
            // result and an empty result alike.
            var validationResult = item.Validate();

            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    // Each entry's message is wrapped in an ArgumentException and written with
                    // category InvalidArgument and the entry as target object.
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Ends the command after every error has been reported, so the invalid map is
                // never emitted.
                throw new ArgumentException();
            }
            // Emitted only when validation found nothing.
            WriteObject(item);
        }
    }
}
