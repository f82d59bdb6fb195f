/*
 * Builds a RedirectionRule model from PowerShell parameters, validates it and writes it to the
 * pipeline, so the result can be placed in a redirection policy's Rules list. All parameters are
 * optional. Each setter stores its value and flags it as given, and ProcessRecord copies only
 * flagged properties onto a new model. The action, direction and IP protocol parameters are typed
 * by the model's own nested enums, so PowerShell converts and checks them during binding. Validate
 * then decides whether the rule is emitted or reported as errors followed by an exception.
 */
using System.Net.Http;
using System.Security.Principal;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed as Initialize-RedirectionRule; OutputType advertises the emitted model type to
    /// tooling only.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RedirectionRule")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.RedirectionRule))]
    public class InitializeRedirectionRule : PSCmdlet
    {
        /// <summary>
        /// Typed as RedirectionRule.ActionEnum, so a name that is not a member of that enum fails
        /// binding and never reaches this setter. When the parameter is omitted, the field holds
        /// the enum's default value but is not copied.
        /// </summary>
        private RedirectionRule.ActionEnum _Action;
        private bool _ActionSpecified;
        /// <summary>
        /// Property Action.
        /// </summary>
        [Parameter(Mandatory=false)]
        public RedirectionRule.ActionEnum Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
                // The flag lets an explicitly chosen member equal to the enum's default still be
                // copied.
                this._ActionSpecified = true;
            }
        }

        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Property Description.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Property Self.
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self
        {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Direction and IpProtocol use enums declared on BaseRule, while Action uses one declared
        /// on RedirectionRule. The same binding check and the same flag rule apply to all three.
        /// </summary>
        private BaseRule.DirectionEnum _Direction;
        private bool _DirectionSpecified;
        /// <summary>
        /// Property Direction.
        /// </summary>
        [Parameter(Mandatory=false)]
        public BaseRule.DirectionEnum Direction
        {
            get
            {
                return this._Direction;
            }
            set
            {
                this._Direction = value;
                this._DirectionSpecified = true;
            }
        }

        /// <summary>
        /// ServiceEntries holds ServiceEntry objects, while Services holds strings. They are
        /// separate parameters with separate flags, and this cmdlet does not relate one to the
        /// other.
        /// </summary>
        private List<ServiceEntry> _ServiceEntries;
        private bool _ServiceEntriesSpecified;
        /// <summary>
        /// Property ServiceEntries.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ServiceEntry> ServiceEntries
        {
            get
            {
                return this._ServiceEntries;
            }
            set
            {
                this._ServiceEntries = value;
                this._ServiceEntriesSpecified = true;
            }
        }

        private List<string> _Profiles;
        private bool _ProfilesSpecified;
        /// <summary>
        /// Property Profiles.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> Profiles
        {
            get
            {
                return this._Profiles;
            }
            set
            {
                this._Profiles = value;
                this._ProfilesSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Property DisplayName.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// A uint, so a negative argument fails conversion at binding time. An explicit 0 is
        /// flagged and copied, and an omitted value is not.
        /// </summary>
        private uint _SequenceNumber;
        private bool _SequenceNumberSpecified;
        /// <summary>
        /// Property SequenceNumber.
        /// </summary>
        [Parameter(Mandatory=false)]
        public uint SequenceNumber
        {
            get
            {
                return this._SequenceNumber;
            }
            set
            {
                this._SequenceNumber = value;
                this._SequenceNumberSpecified = true;
            }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Property Children.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        /// <summary>
        /// Like the other bool parameters here (Logged, SourcesExcluded, DestinationsExcluded),
        /// this one takes an explicit value. An explicit $false is copied, while an omitted
        /// parameter is not.
        /// </summary>
        private bool _Disabled;
        private bool _DisabledSpecified;
        /// <summary>
        /// Property Disabled.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool Disabled
        {
            get
            {
                return this._Disabled;
            }
            set
            {
                this._Disabled = value;
                this._DisabledSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Property Tags.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private string _Notes;
        private bool _NotesSpecified;
        /// <summary>
        /// Property Notes.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                this._Notes = value;
                this._NotesSpecified = true;
            }
        }

        /// <summary>
        /// Logged follows the same pattern: its flag, not its value, decides whether the model is
        /// touched.
        /// </summary>
        private bool _Logged;
        private bool _LoggedSpecified;
        /// <summary>
        /// Property Logged.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool Logged
        {
            get
            {
                return this._Logged;
            }
            set
            {
                this._Logged = value;
                this._LoggedSpecified = true;
            }
        }

        /// <summary>
        /// The destination and source group lists are copied independently of the
        /// DestinationsExcluded and SourcesExcluded flags. This cmdlet does not check that they are
        /// given together.
        /// </summary>
        private List<string> _DestinationGroups;
        private bool _DestinationGroupsSpecified;
        /// <summary>
        /// Property DestinationGroups.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> DestinationGroups
        {
            get
            {
                return this._DestinationGroups;
            }
            set
            {
                this._DestinationGroups = value;
                this._DestinationGroupsSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Property ResourceType.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Separate from SourceGroups; setting this alone copies only the bool and leaves the group
        /// list as constructed.
        /// </summary>
        private bool _SourcesExcluded;
        private bool _SourcesExcludedSpecified;
        /// <summary>
        /// Property SourcesExcluded.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool SourcesExcluded
        {
            get
            {
                return this._SourcesExcluded;
            }
            set
            {
                this._SourcesExcluded = value;
                this._SourcesExcludedSpecified = true;
            }
        }

        /// <summary>
        /// Separate from DestinationGroups in the same way as SourcesExcluded is from SourceGroups.
        /// </summary>
        private bool _DestinationsExcluded;
        private bool _DestinationsExcludedSpecified;
        /// <summary>
        /// Property DestinationsExcluded.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool DestinationsExcluded
        {
            get
            {
                return this._DestinationsExcluded;
            }
            set
            {
                this._DestinationsExcluded = value;
                this._DestinationsExcludedSpecified = true;
            }
        }

        private List<string> _Services;
        private bool _ServicesSpecified;
        /// <summary>
        /// Property Services.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> Services
        {
            get
            {
                return this._Services;
            }
            set
            {
                this._Services = value;
                this._ServicesSpecified = true;
            }
        }

        /// <summary>
        /// Needed because an int field reads 0 both when -Revision 0 is given and when the
        /// parameter is absent.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Property Revision.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        /// <summary>
        /// Each list parameter is copied as a whole when bound, including an empty list, which
        /// still counts as given.
        /// </summary>
        private List<string> _Scope;
        private bool _ScopeSpecified;
        /// <summary>
        /// Property Scope.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> Scope
        {
            get
            {
                return this._Scope;
            }
            set
            {
                this._Scope = value;
                this._ScopeSpecified = true;
            }
        }

        private List<string> _SourceGroups;
        private bool _SourceGroupsSpecified;
        /// <summary>
        /// Property SourceGroups.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> SourceGroups
        {
            get
            {
                return this._SourceGroups;
            }
            set
            {
                this._SourceGroups = value;
                this._SourceGroupsSpecified = true;
            }
        }

        /// <summary>
        /// Bound through BaseRule.IpProtocolEnum, so only member names or values of that enum get
        /// this far.
        /// </summary>
        private BaseRule.IpProtocolEnum _IpProtocol;
        private bool _IpProtocolSpecified;
        /// <summary>
        /// Property IpProtocol.
        /// </summary>
        [Parameter(Mandatory=false)]
        public BaseRule.IpProtocolEnum IpProtocol
        {
            get
            {
                return this._IpProtocol;
            }
            set
            {
                this._IpProtocol = value;
                this._IpProtocolSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Property Id.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// A single string, distinct from the Tags list. Both can be given, and each is copied to
        /// its own model property.
        /// </summary>
        private string _Tag;
        private bool _TagSpecified;
        /// <summary>
        /// Property Tag.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Tag
        {
            get
            {
                return this._Tag;
            }
            set
            {
                this._Tag = value;
                this._TagSpecified = true;
            }
        }
        /// <summary>
        /// Process record.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Visible only when debug output is enabled.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RedirectionRule");

            // A new model for each ProcessRecord call; unflagged properties keep the constructor's
            // values.
            var OutputObject = new EvteTo.Bindings.Nsx.Policy.Model.RedirectionRule();
            // Example: given -Action with a member name, -SourceGroups a,b and -Disabled $false,
            // three flags are true. Action, SourceGroups and Disabled are set, and the other
            // twenty-one properties are left as constructed.
            if (this._ActionSpecified)
            {
                OutputObject.Action = this.Action;
            }
            if (this._DescriptionSpecified)
            {
                OutputObject.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                OutputObject.Self = this.Self;
            }
            if (this._DirectionSpecified)
            {
                OutputObject.Direction = this.Direction;
            }
            if (this._ServiceEntriesSpecified)
            {
                OutputObject.ServiceEntries = this.ServiceEntries;
            }
            if (this._ProfilesSpecified)
            {
                OutputObject.Profiles = this.Profiles;
            }
            if (this._DisplayNameSpecified)
            {
                OutputObject.DisplayName = this.DisplayName;
            }
            if (this._SequenceNumberSpecified)
            {
                OutputObject.SequenceNumber = this.SequenceNumber;
            }
            if (this._ChildrenSpecified)
            {
                OutputObject.Children = this.Children;
            }
            // Disabled is copied even when false, because the test reads the flag rather than the
            // value.
            if (this._DisabledSpecified)
            {
                OutputObject.Disabled = this.Disabled;
            }
            if (this._TagsSpecified)
            {
                OutputObject.Tags = this.Tags;
            }
            if (this._NotesSpecified)
            {
                OutputObject.Notes = this.Notes;
            }
            if (this._LoggedSpecified)
            {
                OutputObject.Logged = this.Logged;
            }
            if (this._DestinationGroupsSpecified)
            {
                OutputObject.DestinationGroups = this.DestinationGroups;
            }
            if (this._ResourceTypeSpecified)
            {
                OutputObject.ResourceType = this.ResourceType;
            }
            if (this._SourcesExcludedSpecified)
            {
                OutputObject.SourcesExcluded = this.SourcesExcluded;
            }
            if (this._DestinationsExcludedSpecified)
            {
                OutputObject.DestinationsExcluded = this.DestinationsExcluded;
            }
            if (this._ServicesSpecified)
            {
                OutputObject.Services = this.Services;
            }
            if (this._RevisionSpecified)
            {
                OutputObject.Revision = this.Revision;
            }
            if (this._ScopeSpecified)
            {
                OutputObject.Scope = this.Scope;
            }
            if (this._SourceGroupsSpecified)
            {
                OutputObject.SourceGroups = this.SourceGroups;
            }
            // An omitted IpProtocol is not written as the enum default; the model keeps its own
            // value.
            if (this._IpProtocolSpecified)
            {
                OutputObject.IpProtocol = this.IpProtocol;
            }
            if (this._IdSpecified)
            {
                OutputObject.Id = this.Id;
            }
            if (this._TagSpecified)
            {
                OutputObject.Tag = this.Tag;
            }

            // A null or empty result lets the rule be written.
            var ValidationResult = OutputObject.Validate();
            if (ValidationResult != null && ValidationResult.Any())
            {
                // Every result is reported before failing, each wrapped in an ArgumentException
                // carrying the result's message, with the result itself as the error's target
                // object.
                foreach (var result in ValidationResult)
                {
                    WriteError(new ErrorRecord(
                        new System.ArgumentException(result.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        result));
                }
                // Ends the command so that no rule is written. The bare exception adds no message
                // beyond the error records already written.
                throw new System.ArgumentException();
            }

            // Reached only when Validate produced no results.
            WriteObject(OutputObject);
        }
    }
}
