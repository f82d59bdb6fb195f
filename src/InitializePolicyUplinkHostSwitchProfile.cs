/*
 * Produces an uplink host switch profile object from parameters; the default teaming policy is the
 * only mandatory one. Each public setter stores its value and raises a paired Specified flag.
 * ProcessRecord creates a fresh object, copies across only the flagged values, and asks the object
 * to validate itself. A clean result sends the object down the pipeline. Otherwise each rule
 * failure is written as a separate error, and a terminating ArgumentException ends the command, so
 * nothing is output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a policy uplink host switch profile, validates it, and writes it to the
    /// pipeline.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyUplinkHostSwitchProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof (EvteTo.Bindings.Nsx.Policy.Model.PolicyUplinkHostSwitchProfile))]
    public class InitializePolicyUplinkHostSwitchProfile : PSCmdlet
    {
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

        /// <summary>
        /// Mtu is an int, so the value alone cannot tell 0 from omission. The flag separates them:
        /// -Mtu 0 copies 0, while leaving the parameter off copies nothing.
        /// </summary>
        private int _Mtu;
        private bool _MtuSpecified;

        /// <summary>
        /// MTU will be used for uplink vdss.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Mtu {
            get {
                return this._Mtu;
            }

            set {
                // No range check happens here; whatever int is bound is stored and later judged,
                // if at all, by Validate.
                this._Mtu = value;
                this._MtuSpecified = true;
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

        /// <summary>
        /// Enum parameter: the binder accepts member names, and an omitted one leaves the object's
        /// overlay encapsulation untouched.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyUplinkHostSwitchProfile.OverlayEncapEnum _OverlayEncap;
        private bool _OverlayEncapSpecified;

        /// <summary>
        /// Encap will be used for overlay network.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyUplinkHostSwitchProfile.OverlayEncapEnum OverlayEncap {
            get {
                return this._OverlayEncap;
            }

            set {
                this._OverlayEncap = value;
                this._OverlayEncapSpecified = true;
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

        /// <summary>
        /// Lags and NamedTeamings are lists of model objects. They reach the object as supplied,
        /// and their contents are checked, if at all, by Validate rather than here.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Lag> _Lags;
        private bool _LagsSpecified;

        /// <summary>
        /// Link aggregation groups configuration
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Lag> Lags {
            get {
                return this._Lags;
            }

            set {
                this._Lags = value;
                this._LagsSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.NamedTeamingPolicy> _NamedTeamings;
        private bool _NamedTeamingsSpecified;

        /// <summary>
        /// List of named teaming policies that are used by logical switches.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.NamedTeamingPolicy> NamedTeamings {
            get {
                return this._NamedTeamings;
            }

            set {
                this._NamedTeamings = value;
                this._NamedTeamingsSpecified = true;
            }
        }

        /// <summary>
        /// Like the other ResourceType strings in these initializers, this one is optional and
        /// unchecked by the cmdlet. If it is omitted, the object's value is whatever its own type
        /// sets.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Must be set to the value PolicyUplinkHostSwitchProfile for this resource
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

        /// <summary>
        /// The one mandatory parameter, which also rejects $null under normal binding, so the
        /// object always gets a teaming policy before validation.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.TeamingPolicy _Teaming;
        private bool _TeamingSpecified;

        /// <summary>
        /// The default teaming policy. This is also known as failover mode used for this host switch.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.TeamingPolicy Teaming {
            get {
                return this._Teaming;
            }

            set {
                this._Teaming = value;
                this._TeamingSpecified = true;
            }
        }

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
        /// A long VLAN value: like Mtu, an explicit 0 is copied while omission is not, and this
        /// cmdlet applies no VLAN range check.
        /// </summary>
        private long _TransportVlan;
        private bool _TransportVlanSpecified;

        /// <summary>
        /// VLAN will be used for VLAN segments and overlay tunnel endpoint.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long TransportVlan {
            get {
                return this._TransportVlan;
            }

            set {
                this._TransportVlan = value;
                this._TransportVlanSpecified = true;
            }
        }

        /// <summary>
        /// Omitting Id skips the copy entirely; the cmdlet itself produces no ID.
        /// </summary>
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

        protected override void ProcessRecord()
        {
            // WriteDebug output appears only when the debug preference is enabled, and it does not
            // affect the object built below.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyUplinkHostSwitchProfile");
            var spec = new EvteTo.Bindings.Nsx.Policy.Model.PolicyUplinkHostSwitchProfile();
            // Fourteen guarded copies follow, one per parameter. Each runs only when its setter
            // was invoked during binding, so unset properties keep whatever the new object started
            // with.
            if (this._DescriptionSpecified)
            {
                spec.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                spec.Self = this.Self;
            }
            if (this._MtuSpecified)
            {
                spec.Mtu = this.Mtu;
            }
            if (this._DisplayNameSpecified)
            {
                spec.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                spec.Children = this.Children;
            }
            if (this._OverlayEncapSpecified)
            {
                spec.OverlayEncap = this.OverlayEncap;
            }
            if (this._TagsSpecified)
            {
                spec.Tags = this.Tags;
            }
            if (this._LagsSpecified)
            {
                spec.Lags = this.Lags;
            }
            if (this._NamedTeamingsSpecified)
            {
                spec.NamedTeamings = this.NamedTeamings;
            }
            if (this._ResourceTypeSpecified)
            {
                spec.ResourceType = this.ResourceType;
            }
            // Teaming's flag is set by mandatory binding, so in a normal invocation this block
            // always runs.
            if (this._TeamingSpecified)
            {
                spec.Teaming = this.Teaming;
            }
            if (this._RevisionSpecified)
            {
                spec.Revision = this.Revision;
            }
            if (this._TransportVlanSpecified)
            {
                spec.TransportVlan = this.TransportVlan;
            }
            if (this._IdSpecified)
            {
                spec.Id = this.Id;
            }

            // Validate sees every copied value at once, so rules that span several properties act
            // on the final state. A null result is treated as success, the same as an empty one.
            var validationResults = spec.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // One invalid-argument error per failed rule, each carrying the rule's message
                    // and the result object, so all problems are reported together rather than one
                    // per run.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The throw makes the failure terminating after all messages are out, which keeps
                // an invalid profile off the pipeline.
                throw new ArgumentException();
            }

            // Only a profile with no failed rules is written.
            this.WriteObject(spec);
        }
    }
}
