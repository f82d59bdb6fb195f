#pragma warning disable 1591

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using BaseModels = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Exposes the class to PowerShell as Initialize-Rule. The cmdlet does not declare
    /// SupportsShouldProcess, so no confirmation prompt is involved. OutputType tells tooling that
    /// the pipeline receives Rule objects.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Rule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.Rule))]
    public class InitializeRule : PSCmdlet
    {
        /// <summary>
        /// Every parameter below follows this pattern of a backing field plus a Specified flag.
        /// PowerShell calls the setter only when the caller binds the parameter, which raises the
        /// flag. ProcessRecord can then tell an omitted -Action apart from one that equals the
        /// enum's default value.
        /// </summary>
        private BaseModels.Rule.ActionEnum _Action;
        private bool _ActionSpecified;
        /// <summary>
        /// None of the Rule parameters is mandatory. Running the cmdlet with no arguments still
        /// creates an empty Rule and sends it through validation.
        /// </summary>
        [Parameter(Mandatory = false)]
        public BaseModels.Rule.ActionEnum Action { get => _Action; set { _Action = value; _ActionSpecified = true; } }

        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        private BaseModels.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public BaseModels.SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }

        private BaseModels.BaseRule.DirectionEnum _Direction;
        private bool _DirectionSpecified;
        [Parameter(Mandatory = false)]
        public BaseModels.BaseRule.DirectionEnum Direction { get => _Direction; set { _Direction = value; _DirectionSpecified = true; } }

        /// <summary>
        /// The setter raises the flag whatever the value. An explicit $null list therefore counts
        /// as supplied and is assigned to the model, rather than leaving the model's default in
        /// place.
        /// </summary>
        private System.Collections.Generic.List<BaseModels.ServiceEntry> _ServiceEntries;
        private bool _ServiceEntriesSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<BaseModels.ServiceEntry> ServiceEntries { get => _ServiceEntries; set { _ServiceEntries = value; _ServiceEntriesSpecified = true; } }

        private System.Collections.Generic.List<string> _Profiles;
        private bool _ProfilesSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Profiles { get => _Profiles; set { _Profiles = value; _ProfilesSpecified = true; } }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

        /// <summary>
        /// The type is uint, so PowerShell's binder fails to convert a negative -SequenceNumber
        /// such as -1, and ProcessRecord never runs.
        /// </summary>
        private uint _SequenceNumber;
        private bool _SequenceNumberSpecified;
        [Parameter(Mandatory = false)]
        public uint SequenceNumber { get => _SequenceNumber; set { _SequenceNumber = value; _SequenceNumberSpecified = true; } }

        private System.Collections.Generic.List<BaseModels.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<BaseModels.ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }

        /// <summary>
        /// The flag matters most for booleans. -Disabled $false marks the parameter as specified
        /// and copies false onto the model, while leaving -Disabled out does not touch the model's
        /// Disabled property.
        /// </summary>
        private bool _Disabled;
        private bool _DisabledSpecified;
        [Parameter(Mandatory = false)]
        public bool Disabled { get => _Disabled; set { _Disabled = value; _DisabledSpecified = true; } }

        private System.Collections.Generic.List<BaseModels.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<BaseModels.Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }

        private string _Notes;
        private bool _NotesSpecified;
        [Parameter(Mandatory = false)]
        public string Notes { get => _Notes; set { _Notes = value; _NotesSpecified = true; } }

        private bool _Logged;
        private bool _LoggedSpecified;
        [Parameter(Mandatory = false)]
        public bool Logged { get => _Logged; set { _Logged = value; _LoggedSpecified = true; } }

        private System.Collections.Generic.List<string> _DestinationGroups;
        private bool _DestinationGroupsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> DestinationGroups { get => _DestinationGroups; set { _DestinationGroups = value; _DestinationGroupsSpecified = true; } }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        private bool _SourcesExcluded;
        private bool _SourcesExcludedSpecified;
        [Parameter(Mandatory = false)]
        public bool SourcesExcluded { get => _SourcesExcluded; set { _SourcesExcluded = value; _SourcesExcludedSpecified = true; } }

        private bool _DestinationsExcluded;
        private bool _DestinationsExcludedSpecified;
        [Parameter(Mandatory = false)]
        public bool DestinationsExcluded { get => _DestinationsExcluded; set { _DestinationsExcluded = value; _DestinationsExcludedSpecified = true; } }

        private System.Collections.Generic.List<string> _Services;
        private bool _ServicesSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Services { get => _Services; set { _Services = value; _ServicesSpecified = true; } }

        /// <summary>
        /// The flag decides the assignment, not the value. An explicit -Revision 0 is copied, while
        /// an omitted Revision is not.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }

        private System.Collections.Generic.List<string> _Scope;
        private bool _ScopeSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Scope { get => _Scope; set { _Scope = value; _ScopeSpecified = true; } }

        private System.Collections.Generic.List<string> _SourceGroups;
        private bool _SourceGroupsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> SourceGroups { get => _SourceGroups; set { _SourceGroups = value; _SourceGroupsSpecified = true; } }

        private BaseModels.BaseRule.IpProtocolEnum _IpProtocol;
        private bool _IpProtocolSpecified;
        [Parameter(Mandatory = false)]
        public BaseModels.BaseRule.IpProtocolEnum IpProtocol { get => _IpProtocol; set { _IpProtocol = value; _IpProtocolSpecified = true; } }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }

        /// <summary>
        /// Tag, a single string, and Tags, a list, are independent parameters that feed separate
        /// model properties.
        /// </summary>
        private string _Tag;
        private bool _TagSpecified;
        [Parameter(Mandatory = false)]
        public string Tag { get => _Tag; set { _Tag = value; _TagSpecified = true; } }

        /// <summary>
        /// Implement Cmdlet main functionality
        /// </summary>
        protected override void ProcessRecord()
        {
            // This text appears only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Rule");

            // A new model is created on every ProcessRecord call. Any property not assigned below
            // keeps whatever the Rule constructor gives it.
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.Rule();
            // Each block below is an independent check for one parameter, in declaration order. It
            // copies the bound value only when that parameter's flag was raised.
            if (_ActionSpecified)
            {
                result.Action = Action;
            }
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DirectionSpecified)
            {
                result.Direction = Direction;
            }
            if (_ServiceEntriesSpecified)
            {
                result.ServiceEntries = ServiceEntries;
            }
            if (_ProfilesSpecified)
            {
                result.Profiles = Profiles;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                result.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_DisabledSpecified)
            {
                result.Disabled = Disabled;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_NotesSpecified)
            {
                result.Notes = Notes;
            }
            if (_LoggedSpecified)
            {
                result.Logged = Logged;
            }
            if (_DestinationGroupsSpecified)
            {
                result.DestinationGroups = DestinationGroups;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SourcesExcludedSpecified)
            {
                result.SourcesExcluded = SourcesExcluded;
            }
            if (_DestinationsExcludedSpecified)
            {
                result.DestinationsExcluded = DestinationsExcluded;
            }
            if (_ServicesSpecified)
            {
                result.Services = Services;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                result.Scope = Scope;
            }
            if (_SourceGroupsSpecified)
            {
                result.SourceGroups = SourceGroups;
            }
            if (_IpProtocolSpecified)
            {
                result.IpProtocol = IpProtocol;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_TagSpecified)
            {
                result.Tag = Tag;
            }

            // Validate Model structure
            var validationResults = result.Validate();
            // Validate is the model's own check. A null result is treated the same as an empty
            // one, and both mean the object passed.
            if (validationResults != null && validationResults.Any())
            {
                // Every problem is reported, not only the first. Each goes out as a
                // non-terminating error with the InvalidArgument category, and the validation
                // entry itself is the target object.
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Once all messages are written, this bare ArgumentException turns the run into a
                // terminating error. Its own message is generic, so the details are in the error
                // records above, and WriteObject is skipped.
                throw new ArgumentException();
            }

            // This line is reached only when validation reported nothing. The Rule is emitted as a
            // single object.
            WriteObject(result);
        }
    }
}

#pragma warning restore 1591
