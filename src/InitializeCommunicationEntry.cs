using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Runtime.ExceptionServices;
using EvteTo.Sdk.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize an empty CommunicationEntry object with optional properties
    /// </summary>
    [OutputType(typeof(CommunicationEntry))]
    [Cmdlet(VerbsData.Initialize, "CommunicationEntry", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    public class InitializeCommunicationEntry : PSCmdlet
    {

        /// <summary>
        /// The 'action'  performed on matching packets when 'scope' contains a Gateway or 'sources_excluded/destinations_excluded'  is 'false'. 
        /// </summary>
        [Parameter(Mandatory = false)]
        public CommunicationEntry.ActionEnum Action { get => _Action; set { _Action = value; _ActionSpecified = true; } }
        private CommunicationEntry.ActionEnum _Action;
        /// <summary>
        /// An enum field defaults to its first member. The flag shows whether -Action was actually
        /// given.
        /// </summary>
        private bool _ActionSpecified = false;

        /// <summary>
        /// Text to describe the policy entry. Text is restricted to ASCII characters in the  range 32-126 and may not be more than 255 characters.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }
        private string _Description;
        private bool _DescriptionSpecified = false;

        /// <summary>
        /// A link is a url path, typically to a different resource.  The definition of the
        /// resource is being updated to support links.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }
        private SelfResourceLink _Self;
        private bool _SelfSpecified = false;

        /// <summary>
        /// Defines the direction of a communication entry. If undefined, the behaviour is  'IN_OUT' 
        /// </summary>
        [Parameter(Mandatory = false)]
        public CommunicationEntry.DirectionEnum Direction { get => _Direction; set { _Direction = value; _DirectionSpecified = true; } }
        private CommunicationEntry.DirectionEnum _Direction;
        /// <summary>
        /// The flag separates a passed -Direction from an omitted one. The help text above
        /// describes the behaviour when it is left undefined.
        /// </summary>
        private bool _DirectionSpecified = false;

        /// <summary>
        /// Designates a name that will displayed in GUI and CLI clients.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;

        /// <summary>
        /// The path of the security policy rule determines its precedence for ordering in the bottom-up firewall rules list, i.e. low sequence_number (close to 0) is a higher precedence. This property indicates the rule's  nsx_effective_sequence_number which is computed by the system based on the  number of ancestors in the rule path. rule with path '/infra/domains/cgw/security-  policies/p1/rules/r2' will have nsx_effective_sequence_number = 2. Please note  that rule with path '/infra/domains/default/security-policies/aaa/rules/zzz' will  always have same nsx_effective_sequence_number regardless of the position of domain / security-policy in the policy hierarchy. For realized path of this resource, use [visibility=EXTERNAL] fields
        /// </summary>
        [Parameter(Mandatory = false)]
        public int SequenceNumber { get => _SequenceNumber; set { _SequenceNumber = value; _SequenceNumberSpecified = true; } }
        private int _SequenceNumber;
        /// <summary>
        /// An int defaults to 0, and 0 is also a meaningful sequence value, so only this flag shows
        /// whether -SequenceNumber was passed.
        /// </summary>
        private bool _SequenceNumberSpecified = false;
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }
        private List<ChildPolicyConfigResource> _Children;
        /// <summary>
        /// Records whether -Children was bound. An empty list still counts.
        /// </summary>
        private bool _ChildrenSpecified = false;

        /// <summary>
        /// Flag to indicate whether this policy is disabled.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Disabled { get => _Disabled; set { _Disabled = value; _DisabledSpecified = true; } }
        private bool _Disabled;
        /// <summary>
        /// A bool defaults to false, so -Disabled:$false and an omitted -Disabled look the same
        /// without this flag.
        /// </summary>
        private bool _DisabledSpecified = false;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }
        private List<Tag> _Tags;
        private bool _TagsSpecified = false;

        /// <summary>
        /// Text for additional notes on changes to the policy. Text is restricted to ASCII  characters in the range 32-126 and may not be more than 2K characters.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Notes { get => _Notes; set { _Notes = value; _NotesSpecified = true; } }
        private string _Notes;
        private bool _NotesSpecified = false;

        /// <summary>
        /// Flag to indicate whether this policy should turn on logging for traffic.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Logged { get => _Logged; set { _Logged = value; _LoggedSpecified = true; } }
        private bool _Logged;
        /// <summary>
        /// Same reason as Disabled: false alone cannot show whether -Logged was passed.
        /// </summary>
        private bool _LoggedSpecified = false;

        /// <summary>
        /// List containing Paths to firewall destination group objects. It would be  ANY if no destination group is specified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> DestinationGroups { get => _DestinationGroups; set { _DestinationGroups = value; _DestinationGroupsSpecified = true; } }
        private List<string> _DestinationGroups;
        /// <summary>
        /// Per the help text, no destination group means ANY. The flag lets an omitted list be told
        /// apart from an explicit empty list.
        /// </summary>
        private bool _DestinationGroupsSpecified = false;

        /// <summary>
        /// Schema for this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// List containing Paths to firewall service objects. It would be ANY  if no service/protocol is specified, Make  Infra service for type and EtherType as STRING, IPV4, IPV6
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Services { get => _Services; set { _Services = value; _ServicesSpecified = true; } }
        private List<string> _Services;
        /// <summary>
        /// Per the help text, no service means ANY. The flag shows whether the caller supplied
        /// -Services at all.
        /// </summary>
        private bool _ServicesSpecified = false;

        /// <summary>
        /// The _revision property describes the current revision of the resource.  To
        /// prevent clients from overwriting each other's changes, PUT operations must include
        /// the  current _revision of the resource, which clients should obtain by issuing a
        /// GET operation. If the value of _revision in the PUT request is different from the
        /// current revision of the resource, then the write operation will not be executed.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }
        private int _Revision;
        /// <summary>
        /// Lets an explicit -Revision 0 be told apart from an omitted one.
        /// </summary>
        private bool _RevisionSpecified = false;

        /// <summary>
        /// A scope is a list of resources where the rule is enforced. It is required when the
        /// rule is specified as enforced at the scope level. Note that there is an alternative
        /// way to indicate rule enforcement. You can specify the scope for a rule by setting
        /// scope on a Group to which the rule applies. The scope must be specified in the form
        /// of a path, which can be a policy path or a policy path associated with a load
        /// balancer, LR port, switching port, other NSX entities.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Scope { get => _Scope; set { _Scope = value; _ScopeSpecified = true; } }
        private List<string> _Scope;
        /// <summary>
        /// Records whether -Scope was bound. The path strings are held as given.
        /// </summary>
        private bool _ScopeSpecified = false;

        /// <summary>
        /// List containing Paths to firewall source group objects. It would be ANY  if no source group is specified
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> SourceGroups { get => _SourceGroups; set { _SourceGroups = value; _SourceGroupsSpecified = true; } }
        private List<string> _SourceGroups;
        /// <summary>
        /// No source group means ANY per the help text. The flag keeps an omitted list distinct
        /// from an empty one.
        /// </summary>
        private bool _SourceGroupsSpecified = false;

        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }
        private string _Id;
        private bool _IdSpecified = false;

        /// <summary>
        /// Tag, also known as inline tag, is a string associated with this resource for
        /// search/idenfication purpose. Text is restricted to ASCII characters in the range
        /// 32-126 and may not be more than 64 characters.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Tag { get => _Tag; set { _Tag = value; _TagSpecified = true; } }
        private string _Tag;
        /// <summary>
        /// A single inline tag string, separate from the Tags list above, with its own flag.
        /// </summary>
        private bool _TagSpecified = false;

        /// <summary>
        /// Builds one CommunicationEntry per pipeline record, validates it, then emits it or
        /// terminates.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug trace, visible only when debug output is requested.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CommunicationEntry");
            // A fresh entry per record, so separate pipeline inputs never share an entry object.
            var result = new CommunicationEntry();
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
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_TagSpecified)
            {
                result.Tag = Tag;
            }
            // Invoke validate method
            var validateResult = result.Validate();
            // A null or empty validation result counts as success.
            if (validateResult != null && validateResult.Any())
            {
                foreach(var validationResult in validateResult)
                {
                    // Each failure becomes its own non-terminating InvalidArgument error, with the
                    // validation result as the target.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult)); 
                }
                // A bare ArgumentException ends the record after all errors are reported. The
                // entry is not emitted.
                throw new System.ArgumentException();
            }
            else 
            {
                // Emitted only when validation found nothing.
                WriteObject(result);
            }
        }

    }
}
