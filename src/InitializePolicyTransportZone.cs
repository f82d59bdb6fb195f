using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a policy transport zone, checks it, and writes it out. ConfirmImpact
    /// None, as it changes nothing on a server.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTransportZone", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof (EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZone))]
    public class InitializePolicyTransportZone : PSCmdlet
    {
        /// <summary>
        /// Every optional parameter pairs a value with a Specified flag. For value types such as
        /// IsDefault, NestedNsx and Revision, the flag is the only way to tell an explicit false or
        /// 0 from an omitted parameter.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }

            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }

            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZone.TransportZoneTypeEnum _TransportZoneType;
        private bool _TransportZoneTypeSpecified;

        /// <summary>
        /// Transport Zone type
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZone.TransportZoneTypeEnum TransportZoneType {
            get {
                return this._TransportZoneType;
            }

            set {
                this._TransportZoneType = value;
                this._TransportZoneTypeSpecified = true;
            }
        }

        /// <summary>
        /// List parameters keep the caller's list instance as given. Binding null still sets the
        /// Specified flag.
        /// </summary>
        private List<string> _TransportZoneProfilePaths;
        private bool _TransportZoneProfilePathsSpecified;

        /// <summary>
        /// List of paths of transport zone profile for this transport zone
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> TransportZoneProfilePaths {
            get {
                return this._TransportZoneProfilePaths;
            }

            set {
                this._TransportZoneProfilePaths = value;
                this._TransportZoneProfilePathsSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }

            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// (Configuration hierarchy children below the BaseConfig)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }

            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }

            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private List<string> _UplinkTeamingPolicyNames;
        private bool _UplinkTeamingPolicyNamesSpecified;

        /// <summary>
        /// List of  names of teaming policies configured in host switch profile associated with this transport zone. Names of teaming policies should match with the names of existing named teaming policies  in host switch profiles or names of the RSS teaming policies. This means names which are not default names 
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> UplinkTeamingPolicyNames {
            get {
                return this._UplinkTeamingPolicyNames;
            }

            set {
                this._UplinkTeamingPolicyNames = value;
                this._UplinkTeamingPolicyNamesSpecified = true;
            }
        }

        /// <summary>
        /// A bool rather than a switch, so callers pass an explicit $true or $false. Omitting it
        /// leaves false with the Specified flag unset.
        /// </summary>
        private bool _IsDefault;
        private bool _IsDefaultSpecified;

        /// <summary>
        /// True if this is a default transport zone. There are two default transport zones, one  for overlay and one for VLAN.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool IsDefault {
            get {
                return this._IsDefault;
            }

            set {
                this._IsDefault = value;
                this._IsDefaultSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Must be set to the value PolicyTransportZone for this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }

            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private bool _NestedNsx;
        private bool _NestedNsxSpecified;

        /// <summary>
        /// True if this  is a nested VMS type transport zone. Overlay Id, IP Pool and teaming policy  are configured respectively in CompositeTransportZone.NestedOverlayTransportZoneOverlayIdConfig, CompositeHostSwitch.NestedOverlayTransportZoneHostSwitchConfig.IPAssignments, CompositeHostSwitch.NestedOverlayTransportZoneHostSwitchConfig.TeamingSpec
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool NestedNsx {
            get {
                return this._NestedNsx;
            }

            set {
                this._NestedNsx = value;
                this._NestedNsxSpecified = true;
            }
        }

        /// <summary>
        /// An empty list and an omitted parameter are different states here. The summary gives an
        /// empty list the meaning that every VLAN is authorized.
        /// </summary>
        private List<string> _AuthorizedVlans;
        private bool _AuthorizedVlansSpecified;

        /// <summary>
        /// List of authorized VLAN IDs or range in VLAN transport zone. If authorized VLANs list is empty, vlanId usage is not restricted. Every vlanId is authorized.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> AuthorizedVlans {
            get {
                return this._AuthorizedVlans;
            }

            set {
                this._AuthorizedVlans = value;
                this._AuthorizedVlansSpecified = true;
            }
        }

        /// <summary>
        /// An int, so any value in the 32-bit range binds. The meaning of the revision is set by
        /// the server, not by this cmdlet.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is used for resolving conflicts between updates.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }

            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        /// <summary>
        /// TzType and TransportZoneType are both optional at binding time. No rule that one of them
        /// must be given is checked by this cmdlet beyond what Validate reports.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZone.TzTypeEnum _TzType;
        private bool _TzTypeSpecified;

        /// <summary>
        /// Transport zone type. Must be specified if TransportZoneType is not specified
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZone.TzTypeEnum TzType {
            get {
                return this._TzType;
            }

            set {
                this._TzType = value;
                this._TzTypeSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Unique ID assigned by the user. If not specified, an ID is generated from the display name.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }

            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Once per pipeline record: build a new transport zone, validate it, then write it or
        /// fail.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZone");
            var spec = new EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZone();
            if (this._DescriptionSpecified)
            {
                spec.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                spec.Self = this.Self;
            }
            if (this._TransportZoneTypeSpecified)
            {
                spec.TransportZoneType = this.TransportZoneType;
            }
            if (this._TransportZoneProfilePathsSpecified)
            {
                spec.TransportZoneProfilePaths = this.TransportZoneProfilePaths;
            }
            if (this._DisplayNameSpecified)
            {
                spec.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                spec.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                spec.Tags = this.Tags;
            }
            if (this._UplinkTeamingPolicyNamesSpecified)
            {
                spec.UplinkTeamingPolicyNames = this.UplinkTeamingPolicyNames;
            }
            if (this._IsDefaultSpecified)
            {
                spec.IsDefault = this.IsDefault;
            }
            if (this._ResourceTypeSpecified)
            {
                spec.ResourceType = this.ResourceType;
            }
            if (this._NestedNsxSpecified)
            {
                spec.NestedNsx = this.NestedNsx;
            }
            if (this._AuthorizedVlansSpecified)
            {
                spec.AuthorizedVlans = this.AuthorizedVlans;
            }
            if (this._RevisionSpecified)
            {
                spec.Revision = this.Revision;
            }
            if (this._TzTypeSpecified)
            {
                spec.TzType = this.TzType;
            }
            if (this._IdSpecified)
            {
                spec.Id = this.Id;
            }

            var validationResults = spec.Validate();
            // Null or empty results both count as success.
            if (validationResults != null && validationResults.Any())
            {
                // Each failed rule becomes its own non-terminating error, with the result object
                // as the target, so callers can inspect which rule failed.
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown only after all errors are written. It stops the command without writing
                // the object.
                throw new ArgumentException();
            }

            this.WriteObject(spec);
        }
    }
}
