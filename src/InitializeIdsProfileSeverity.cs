namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using EvteTo.Binding.OpenApi;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    ///  Intrusion detection system profile severity
    /// </summary>
    [Cmdlet("Initialize", "IdsProfileSeverity", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(IdsProfileSeverity) })]
    public class InitializeIdsProfileSeverity : PSCmdlet
    {
        /// <summary>
        /// <para type="description">
        /// Defines properity description
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            // Every setter also raises a matching Specified flag. The flag tells "parameter given"
            // apart from "left at the type default", which matters for value types: an unset
            // Severity holds the enum's first member, indistinguishable by value from choosing it.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">
        /// Self resource link
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">
        /// List of signatures that are marked to be suppressed in this severity category
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<System.String> IgnoreSignatures
        {
            get { return _IgnoreSignatures; }
            // The list is kept by reference as bound. An empty list still sets the Specified flag,
            // so "given but empty" differs from "not given".
            set { _IgnoreSignatures = value; _IgnoreSignaturesSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _IgnoreSignatures;
        private bool _IgnoreSignaturesSpecified;

        /// <summary>
        /// <para type="description">
        /// Defines a name for property of an object
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">
        /// Intent objects are actual entities underneath a policy object. They are the children of policy object
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">
        /// Opaque identifiers meaningful to the API user
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">
        /// Type of Resource.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">
        /// Severity level
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsProfileSeverity.SeverityEnum Severity
        {
            get { return _Severity; }
            // Severity is Mandatory, so PowerShell prompts for it or fails binding before
            // ProcessRecord runs. The Specified flag is therefore always true by the time
            // ProcessRecord executes.
            set { _Severity = value; _SeveritySpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.IdsProfileSeverity.SeverityEnum _Severity;
        private bool _SeveritySpecified;

        /// <summary>
        /// <para type="description">
        /// The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PATCH operations require that the client provide the latest _revision number as a query parameter in the request URI. If this _revision number does not match the current _revision of the resource, the request will be rejected
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            // Revision 0 is both the int default and a value a caller may pass. Only
            // _RevisionSpecified separates the two.
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">
        /// Unique identifier of this resource
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private bool _IdSpecified;

        // Runs once per pipeline input record. Each call builds and emits a new object, so piping
        // three inputs yields three separate objects.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsProfileSeverity");
            // The object is created with its own defaults.
            EvteTo.Bindings.Nsx.Policy.Model.IdsProfileSeverity output = new EvteTo.Bindings.Nsx.Policy.Model.IdsProfileSeverity();
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_IgnoreSignaturesSpecified)
            {
                output.IgnoreSignatures = IgnoreSignatures;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_SeveritySpecified)
            {
                output.Severity = Severity;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            var validationResults = output.Validate();
            // A null result is treated the same as an empty one, meaning the object passed and is
            // written out.
            if (validationResults != null && validationResults.Any())
            {
                // Every failure is reported before stopping, so the caller sees all problems at
                // once rather than only the first.
                foreach(var item in validationResults)
                {
                    // The failing validation result travels as the error's target object, so
                    // scripts can inspect it from $Error. The error id is empty, so callers cannot
                    // filter these errors by id.
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // This turns the reported non-terminating errors into a terminating one. The
                // object is never written after a failed validation, and later pipeline records
                // are not processed.
                throw new System.ArgumentException();
            }

            // Reached only when validation returned null or nothing.
            WriteObject(output);
        }
    }

    /// <summary>
    ///  Raw signatures in IDS profile
    /// </summary>
    [Cmdlet("Initialize", "IdsRawSignatures", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(IdsRawSignatures) })]
    public class InitializeIdsRawSignatures : PSCmdlet
    {
        /// <summary>
        /// <para type="description">
        /// Defines properity description
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">
        /// Self resource link
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">
        /// Defines a name for property of an object
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">
        /// Version number of signature pack
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String VersionName
        {
            get { return _VersionName; }
            set { _VersionName = value; _VersionNameSpecified = true; }
        }
        private System.String _VersionName;
        private bool _VersionNameSpecified;

        /// <summary>
        /// <para type="description">
        /// Intent objects are actual entities underneath a policy object. They are the children of policy object
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">
        /// List of signatures raw text
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = true)]
        public System.Collections.Generic.List<System.String> Signatures
        {
            get { return _Signatures; }
            // Signatures is Mandatory. PowerShell rejects a null or empty collection for a
            // mandatory parameter unless the parameter allows empty collections, and no such
            // attribute is present here, so binding fails on @() or $null.
            set { _Signatures = value; _SignaturesSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _Signatures;
        private bool _SignaturesSpecified;

        /// <summary>
        /// <para type="description">
        /// Opaque identifiers meaningful to the API user
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">
        /// Type of Resource.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">
        /// The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PATCH operations require that the client provide the latest _revision number as a query parameter in the request URI. If this _revision number does not match the current _revision of the resource, the request will be rejected
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">
        /// Unique identifier of this resource
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private bool _IdSpecified;

        // Follows the same build, validate, report-all, then throw sequence as the severity
        // command. Only the model type differs.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsRawSignatures");
            EvteTo.Bindings.Nsx.Policy.Model.IdsRawSignatures output = new EvteTo.Bindings.Nsx.Policy.Model.IdsRawSignatures();
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_VersionNameSpecified)
            {
                output.VersionName = VersionName;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_SignaturesSpecified)
            {
                output.Signatures = Signatures;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var item in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Terminates after all validation errors have been written. Nothing is emitted on
                // failure.
                throw new System.ArgumentException();
            }

            WriteObject(output);
        }
    }

    /// <summary>
    ///  IDS Rule
    /// </summary>
    [Cmdlet("Initialize", "IdsRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(IdsRule) })]
    public class InitializeIdsRule : PSCmdlet
    {
        /// <summary>
        /// <para type="description">
        /// action enforced on rule
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsRule.ActionEnum Action
        {
            get { return _Action; }
            // An enum parameter left unset holds the enum's first member. Check _ActionSpecified
            // before treating it as the caller's choice.
            set { _Action = value; _ActionSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.IdsRule.ActionEnum _Action;
        private bool _ActionSpecified;

        /// <summary>
        /// <para type="description">
        /// Defines properity description
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">
        /// Once we exceeded session Limit, whether or not we will Bypass IDS for a packet.
        ///        Default (DROPPED state).
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsRule.OversubscriptionEnum Oversubscription
        {
            get { return _Oversubscription; }
            // The same applies to Oversubscription: its unset value equals the enum's first
            // member.
            set { _Oversubscription = value; _OversubscriptionSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.IdsRule.OversubscriptionEnum _Oversubscription;
        private bool _OversubscriptionSpecified;

        /// <summary>
        /// <para type="description">
        /// Self resource link
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">
        /// Packet Data source on which rule needs to be applied
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.BaseRule.DirectionEnum Direction
        {
            get { return _Direction; }
            // Direction and IpProtocol use enum types declared on BaseRule, not on IdsRule. Their
            // accepted names come from that shared type.
            set { _Direction = value; _DirectionSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.BaseRule.DirectionEnum _Direction;
        private bool _DirectionSpecified;

        /// <summary>
        /// <para type="description">
        /// These entries contain port ranges and source ports to match. Each service entry is capable of matching either single port, port ranges, custom service or user defined NSGroup of a service. These service entries are only for L4_PORT_SET.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry> ServiceEntries
        {
            get { return _ServiceEntries; }
            set { _ServiceEntries = value; _ServiceEntriesSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry> _ServiceEntries;
        private bool _ServiceEntriesSpecified;

        /// <summary>
        /// <para type="description">
        /// Profiles applicableto a rule
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<System.String> Profiles
        {
            get { return _Profiles; }
            set { _Profiles = value; _ProfilesSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _Profiles;
        private bool _ProfilesSpecified;

        /// <summary>
        /// <para type="description">
        /// Defines a name for property of an object
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">
        /// Identifies the desire place of this object (rule) within the section.  No two rules in a section will have the same sequence number. No sequence number implies appending rule at the end.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.UInt32 SequenceNumber
        {
            get { return _SequenceNumber; }
            // SequenceNumber is unsigned, so negative values fail at parameter binding. Zero is
            // the type default, so only _SequenceNumberSpecified shows whether 0 was asked for.
            set { _SequenceNumber = value; _SequenceNumberSpecified = true; }
        }
        private System.UInt32 _SequenceNumber;
        private bool _SequenceNumberSpecified;

        /// <summary>
        /// <para type="description">
        /// Intent objects are actual entities underneath a policy object. They are the children of policy object
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">
        /// This attribute indicates if this rule should not be realized on the underlying enforcement points
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Boolean Disabled
        {
            get { return _Disabled; }
            // For switches stored as Boolean, false is both the default and an explicit choice.
            // The Specified flag is the only way to tell them apart.
            set { _Disabled = value; _DisabledSpecified = true; }
        }
        private System.Boolean _Disabled;
        private bool _DisabledSpecified;

        /// <summary>
        /// <para type="description">
        /// Opaque identifiers meaningful to the API user
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">
        /// Text for additional notes on changes
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Notes
        {
            get { return _Notes; }
            set { _Notes = value; _NotesSpecified = true; }
        }
        private System.String _Notes;
        private bool _NotesSpecified;

        /// <summary>
        /// <para type="description">
        /// Flag to enable packet logging.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Boolean Logged
        {
            get { return _Logged; }
            set { _Logged = value; _LoggedSpecified = true; }
        }
        private System.Boolean _Logged;
        private bool _LoggedSpecified;

        /// <summary>
        /// <para type="description">
        /// IDS profile path on which rule  needs to be matched before applying action
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<System.String> IdsProfiles
        {
            get { return _IdsProfiles; }
            set { _IdsProfiles = value; _IdsProfilesSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _IdsProfiles;
        private bool _IdsProfilesSpecified;

        /// <summary>
        /// <para type="description">
        /// Destination Groups/targets on which resulting action is enforced
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<System.String> DestinationGroups
        {
            get { return _DestinationGroups; }
            set { _DestinationGroups = value; _DestinationGroupsSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _DestinationGroups;
        private bool _DestinationGroupsSpecified;

        /// <summary>
        /// <para type="description">
        /// Type of Resource.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">
        /// If true, then sources are excluded from match. Source of  the packet does not match rtule.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Boolean SourcesExcluded
        {
            get { return _SourcesExcluded; }
            set { _SourcesExcluded = value; _SourcesExcludedSpecified = true; }
        }
        private System.Boolean _SourcesExcluded;
        private bool _SourcesExcludedSpecified;

        /// <summary>
        /// <para type="description">
        /// If true, then destinations are excluded from match. Destination of  the packet does not match rtule.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Boolean DestinationsExcluded
        {
            get { return _DestinationsExcluded; }
            set { _DestinationsExcluded = value; _DestinationsExcludedSpecified = true; }
        }
        private System.Boolean _DestinationsExcluded;
        private bool _DestinationsExcludedSpecified;

        /// <summary>
        /// <para type="description">
        /// This list of services contains the services that are required for IDPS exemption.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<System.String> Services
        {
            get { return _Services; }
            set { _Services = value; _ServicesSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _Services;
        private bool _ServicesSpecified;

        /// <summary>
        /// <para type="description">
        /// The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PATCH operations require that the client provide the latest _revision number as a query parameter in the request URI. If this _revision number does not match the current _revision of the resource, the request will be rejected
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">
        /// Scope of the rule.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<System.String> Scope
        {
            get { return _Scope; }
            set { _Scope = value; _ScopeSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _Scope;
        private bool _ScopeSpecified;

        /// <summary>
        /// <para type="description">
        /// Source Groups/targets on which resulting action is enforced
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<System.String> SourceGroups
        {
            get { return _SourceGroups; }
            set { _SourceGroups = value; _SourceGroupsSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _SourceGroups;
        private bool _SourceGroupsSpecified;

        /// <summary>
        /// <para type="description">
        /// IP Protocol type
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.BaseRule.IpProtocolEnum IpProtocol
        {
            get { return _IpProtocol; }
            set { _IpProtocol = value; _IpProtocolSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.BaseRule.IpProtocolEnum _IpProtocol;
        private bool _IpProtocolSpecified;

        /// <summary>
        /// <para type="description">
        /// Unique identifier of this resource
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private bool _IdSpecified;

        [Parameter(
            Mandatory = false)]
        public System.String Tag
        {
            // A single string parameter named Tag, separate from the Tags list above. Setting one
            // does not set the other's Specified flag.
            get { return _Tag; }
            set { _Tag = value; _TagSpecified = true; }
        }
        private System.String _Tag;
        private bool _TagSpecified;

        // Same sequence as the other commands: one object per input record, all validation errors
        // written, then a terminating ArgumentException with no output.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsRule");
            // A new model instance per record.
            EvteTo.Bindings.Nsx.Policy.Model.IdsRule output = new EvteTo.Bindings.Nsx.Policy.Model.IdsRule();
            if (_ActionSpecified)
            {
                output.Action = Action;
            }
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_OversubscriptionSpecified)
            {
                output.Oversubscription = Oversubscription;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_DirectionSpecified)
            {
                output.Direction = Direction;
            }
            if (_ServiceEntriesSpecified)
            {
                output.ServiceEntries = ServiceEntries;
            }
            if (_ProfilesSpecified)
            {
                output.Profiles = Profiles;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                output.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_DisabledSpecified)
            {
                output.Disabled = Disabled;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_NotesSpecified)
            {
                output.Notes = Notes;
            }
            if (_LoggedSpecified)
            {
                output.Logged = Logged;
            }
            if (_IdsProfilesSpecified)
            {
                output.IdsProfiles = IdsProfiles;
            }
            if (_DestinationGroupsSpecified)
            {
                output.DestinationGroups = DestinationGroups;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_SourcesExcludedSpecified)
            {
                output.SourcesExcluded = SourcesExcluded;
            }
            if (_DestinationsExcludedSpecified)
            {
                output.DestinationsExcluded = DestinationsExcluded;
            }
            if (_ServicesSpecified)
            {
                output.Services = Services;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                output.Scope = Scope;
            }
            if (_SourceGroupsSpecified)
            {
                output.SourceGroups = SourceGroups;
            }
            if (_IpProtocolSpecified)
            {
                output.IpProtocol = IpProtocol;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            if (_TagSpecified)
            {
                output.Tag = Tag;
            }
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var item in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Terminating after reporting each error keeps a partly invalid rule out of the
                // pipeline.
                throw new System.ArgumentException();
            }

            WriteObject(output);
        }
    }

    /// <summary>
    ///  IDS Security Policy
    /// </summary>
    [Cmdlet("Initialize", "IdsSecurityPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(IdsSecurityPolicy) })]
    public class InitializeIdsSecurityPolicy : PSCmdlet
    {
        /// <summary>
        /// <para type="description">
        /// Ids Security Policy can be stateful or stateless
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Boolean Stateful
        {
            get { return _Stateful; }
            set { _Stateful = value; _StatefulSpecified = true; }
        }
        private System.Boolean _Stateful;
        private bool _StatefulSpecified;

        /// <summary>
        /// <para type="description">
        /// Defines properity description
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">
        /// Defines properity for policy object group 
        /// This is UI property and meaningful to consumers such as UI, or external Integrations.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Category
        {
            get { return _Category; }
            set { _Category = value; _CategorySpecified = true; }
        }
        private System.String _Category;
        private bool _CategorySpecified;

        /// <summary>
        /// <para type="description">
        /// Self resource link
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">
        /// Indicates whether a resource should be protected from modification and deletion outside the context of the application managing it. For e.g., create and update operations on such a resource must be performed with some specific query parameter/field/header depending on the API. Default is UNLOCKED.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Boolean Locked
        {
            get { return _Locked; }
            // Locked is false by default, so an unset flag and an explicit -Locked:$false hold the
            // same value. _LockedSpecified separates them.
            set { _Locked = value; _LockedSpecified = true; }
        }
        private System.Boolean _Locked;
        private bool _LockedSpecified;

        /// <summary>
        /// <para type="description">
        /// Enforce strict TCP 3Way handshake for TCP session establishment before detecting an attack
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Boolean TcpStrict
        {
            get { return _TcpStrict; }
            set { _TcpStrict = value; _TcpStrictSpecified = true; }
        }
        private System.Boolean _TcpStrict;
        private bool _TcpStrictSpecified;

        /// <summary>
        /// <para type="description">
        /// Defines a name for property of an object
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">
        /// Identifies the place of this object within the policy
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.UInt32 SequenceNumber
        {
            get { return _SequenceNumber; }
            // Unsigned like the rule's SequenceNumber: negatives fail binding, and an unset value
            // reads as 0.
            set { _SequenceNumber = value; _SequenceNumberSpecified = true; }
        }
        private System.UInt32 _SequenceNumber;
        private bool _SequenceNumberSpecified;

        /// <summary>
        /// <para type="description">
        /// Intent objects are actual entities underneath a policy object. They are the children of policy object
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">
        /// Opaque identifiers meaningful to the API user
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">
        /// Comments for security policy lifecycle management
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Comments
        {
            get { return _Comments; }
            set { _Comments = value; _CommentsSpecified = true; }
        }
        private System.String _Comments;
        private bool _CommentsSpecified;

        /// <summary>
        /// <para type="description">
        /// Type of Resource.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">
        /// A list of rules that the security policy enforces.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IdsRule> Rules
        {
            get { return _Rules; }
            // The bound list is stored as given. Its IdsRule items are the same instances the
            // caller passed, typically produced by Initialize-IdsRule.
            set { _Rules = value; _RulesSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IdsRule> _Rules;
        private bool _RulesSpecified;

        /// <summary>
        /// <para type="description">
        /// The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PATCH operations require that the client provide the latest _revision number as a query parameter in the request URI. If this _revision number does not match the current _revision of the resource, the request will be rejected
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">
        /// Scope of the security policy.
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.Collections.Generic.List<System.String> Scope
        {
            get { return _Scope; }
            set { _Scope = value; _ScopeSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _Scope;
        private bool _ScopeSpecified;

        /// <summary>
        /// <para type="description">
        /// Unique identifier of this resource
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">
        /// Schedulers Object Path
        /// </para>
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public System.String SchedulerPath
        {
            get { return _SchedulerPath; }
            set { _SchedulerPath = value; _SchedulerPathSpecified = true; }
        }
        private System.String _SchedulerPath;
        private bool _SchedulerPathSpecified;

        // Same sequence as the other commands. Nested Rules objects are validated only as far as
        // the policy model's own Validate reaches into them.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsSecurityPolicy");
            // A new policy instance per record.
            EvteTo.Bindings.Nsx.Policy.Model.IdsSecurityPolicy output = new EvteTo.Bindings.Nsx.Policy.Model.IdsSecurityPolicy();
            if (_StatefulSpecified)
            {
                output.Stateful = Stateful;
            }
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_CategorySpecified)
            {
                output.Category = Category;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_LockedSpecified)
            {
                output.Locked = Locked;
            }
            if (_TcpStrictSpecified)
            {
                output.TcpStrict = TcpStrict;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                output.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_CommentsSpecified)
            {
                output.Comments = Comments;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_RulesSpecified)
            {
                output.Rules = Rules;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                output.Scope = Scope;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            if (_SchedulerPathSpecified)
            {
                output.SchedulerPath = SchedulerPath;
            }
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var item in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Stops the pipeline once all policy validation errors are out. No policy object
                // is emitted on failure.
                throw new System.ArgumentException();
            }

            WriteObject(output);
        }
    }
}
