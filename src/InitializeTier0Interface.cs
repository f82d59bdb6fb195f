/*
 * Implements the Initialize-Tier0Interface PowerShell cmdlet, which builds a Model.Tier0Interface
 * from its parameters and writes it to the pipeline. Each parameter is a property whose setter
 * stores the value and raises a matching Specified flag. ProcessRecord then copies only the
 * flagged values onto a new model, so parameters the caller left out keep whatever the model
 * itself starts with. The finished object goes through its own Validate method: any result becomes
 * an error record followed by a terminating ArgumentException, and otherwise the object is output.
 */
#pragma warning disable CS1591 // Missing XML comment warnings

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.CSharp.RuntimeBinder;

using Newtonsoft.Json;

using EvteTo.Binding.OpenApi.Model.Validation;

/// <summary>
/// Namespace for all cmdlets of EvteTo.Sdk.Nsx.Policy PowerShell module.
/// </summary>
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// ConfirmImpact.None means the cmdlet never asks for confirmation. OutputType tells PowerShell
    /// tooling that the pipeline receives a Model.Tier0Interface.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Tier0Interface", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.Tier0Interface))]
    public class InitializeTier0Interface : PSCmdlet {
        /// <summary>
        /// Backing store for Description; it stays null until PowerShell binds the parameter.
        /// </summary>
        private string _Description;
        /// <summary>
        /// Raised by the setter and never cleared, so it records that the caller passed
        /// -Description even when the value was null or empty. ProcessRecord tests this flag, not
        /// the value, to decide whether to copy Description.
        /// </summary>
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            // The setter is the only place the flag is raised, and PowerShell calls it for each
            // bound parameter before ProcessRecord runs.
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private string _SegmentPath;
        private bool _SegmentPathSpecified;
        [Parameter(Mandatory = false)]
        public string SegmentPath {
            get {
                return _SegmentPath;
            }
            set {
                _SegmentPath = value;
                _SegmentPathSpecified = true;
            }
        }

        private string _DhcpRelayPath;
        private bool _DhcpRelayPathSpecified;
        [Parameter(Mandatory = false)]
        public string DhcpRelayPath {
            get {
                return _DhcpRelayPath;
            }
            set {
                _DhcpRelayPath = value;
                _DhcpRelayPathSpecified = true;
            }
        }

        private string _LsId;
        private bool _LsIdSpecified;
        [Parameter(Mandatory = false)]
        public string LsId {
            get {
                return _LsId;
            }
            set {
                _LsId = value;
                _LsIdSpecified = true;
            }
        }

        private Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        /// <summary>
        /// Declared as uint, so PowerShell's argument conversion rejects a negative index such as
        /// -1 before the setter ever runs.
        /// </summary>
        private uint _EdgeClusterMemberIndex;
        private bool _EdgeClusterMemberIndexSpecified;
        [Parameter(Mandatory = false)]
        public uint EdgeClusterMemberIndex {
            get {
                return _EdgeClusterMemberIndex;
            }
            set {
                _EdgeClusterMemberIndex = value;
                _EdgeClusterMemberIndexSpecified = true;
            }
        }

        private List<string> _IgmpLocalJoinGroups;
        private bool _IgmpLocalJoinGroupsSpecified;
        [Parameter(Mandatory = false)]
        public List<string> IgmpLocalJoinGroups {
            get {
                return _IgmpLocalJoinGroups;
            }
            set {
                _IgmpLocalJoinGroups = value;
                _IgmpLocalJoinGroupsSpecified = true;
            }
        }

        /// <summary>
        /// PowerShell converts a string argument to an AdminStateEnum member by name and fails
        /// binding on an unknown name. An unbound field holds the enum's zero value, which is not
        /// sent because its flag stays false.
        /// </summary>
        private Model.Tier0Interface.AdminStateEnum _AdminState;
        private bool _AdminStateSpecified;
        [Parameter(Mandatory = false)]
        public Model.Tier0Interface.AdminStateEnum AdminState {
            get {
                return _AdminState;
            }
            set {
                _AdminState = value;
                _AdminStateSpecified = true;
            }
        }

        /// <summary>
        /// An int cannot be null, so the flag is the only way to tell -Mtu 0 from an omitted -Mtu.
        /// When the flag is false, ProcessRecord leaves the model's Mtu untouched.
        /// </summary>
        private int _Mtu;
        private bool _MtuSpecified;
        [Parameter(Mandatory = false)]
        public int Mtu {
            get {
                return _Mtu;
            }
            set {
                _Mtu = value;
                _MtuSpecified = true;
            }
        }

        private Model.Tier0InterfacePimConfig _Multicast;
        private bool _MulticastSpecified;
        [Parameter(Mandatory = false)]
        public Model.Tier0InterfacePimConfig Multicast {
            get {
                return _Multicast;
            }
            set {
                _Multicast = value;
                _MulticastSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private List<Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private Model.Tier0Interface.UrpfModeEnum _UrpfMode;
        private bool _UrpfModeSpecified;
        [Parameter(Mandatory = false)]
        public Model.Tier0Interface.UrpfModeEnum UrpfMode {
            get {
                return _UrpfMode;
            }
            set {
                _UrpfMode = value;
                _UrpfModeSpecified = true;
            }
        }

        private List<Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private Model.PolicyInterfaceOspfConfig _Ospf;
        private bool _OspfSpecified;
        [Parameter(Mandatory = false)]
        public Model.PolicyInterfaceOspfConfig Ospf {
            get {
                return _Ospf;
            }
            set {
                _Ospf = value;
                _OspfSpecified = true;
            }
        }

        private List<string> _ProxyArpFilters;
        private bool _ProxyArpFiltersSpecified;
        [Parameter(Mandatory = false)]
        public List<string> ProxyArpFilters {
            get {
                return _ProxyArpFilters;
            }
            set {
                _ProxyArpFilters = value;
                _ProxyArpFiltersSpecified = true;
            }
        }

        /// <summary>
        /// A long value. As with the other value-type parameters, an omitted AccessVlanId holds 0
        /// here but is not copied.
        /// </summary>
        private long _AccessVlanId;
        private bool _AccessVlanIdSpecified;
        [Parameter(Mandatory = false)]
        public long AccessVlanId {
            get {
                return _AccessVlanId;
            }
            set {
                _AccessVlanId = value;
                _AccessVlanIdSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private List<Model.InterfaceSubnet> _Subnets;
        private bool _SubnetsSpecified;
        /// <summary>
        /// Subnets is this cmdlet's only mandatory parameter. PowerShell must bind it (prompting in
        /// an interactive session) before ProcessRecord runs, so its flag is always true by the
        /// time the copy step checks it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<Model.InterfaceSubnet> Subnets {
            get {
                return _Subnets;
            }
            set {
                _Subnets = value;
                _SubnetsSpecified = true;
            }
        }

        /// <summary>
        /// The zero value of TypeEnum is held here until -Type is bound, and the flag keeps that
        /// default from reaching the model.
        /// </summary>
        private Model.Tier0Interface.TypeEnum _Type;
        private bool _TypeSpecified;
        [Parameter(Mandatory = false)]
        public Model.Tier0Interface.TypeEnum Type {
            get {
                return _Type;
            }
            set {
                _Type = value;
                _TypeSpecified = true;
            }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private string _EdgePath;
        private bool _EdgePathSpecified;
        [Parameter(Mandatory = false)]
        public string EdgePath {
            get {
                return _EdgePath;
            }
            set {
                _EdgePath = value;
                _EdgePathSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private List<string> _Ipv6ProfilePaths;
        private bool _Ipv6ProfilePathsSpecified;
        [Parameter(Mandatory = false)]
        public List<string> Ipv6ProfilePaths {
            get {
                return _Ipv6ProfilePaths;
            }
            set {
                _Ipv6ProfilePaths = value;
                _Ipv6ProfilePathsSpecified = true;
            }
        }

        /// <summary>
        /// No parameter takes pipeline input, so this runs once per invocation. All copies finish
        /// before Validate is called, so validation sees every value the caller passed.
        /// </summary>
        protected override void ProcessRecord() {
            // Written to the debug stream, which shows only with -Debug or a matching
            // $DebugPreference.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0Interface");
            // A fresh model is created on each call, so values from an earlier invocation cannot
            // leak into the output.
            Model.Tier0Interface i = new Model.Tier0Interface();
            // Each guarded copy runs only for a bound parameter. For example, calling with just
            // -Subnets and -Mtu 9000 sets Subnets and Mtu, and every other property keeps the
            // value the model constructor gave it.
            if (_DescriptionSpecified) {
                i.Description = Description;
            }
            if (_SegmentPathSpecified) {
                i.SegmentPath = SegmentPath;
            }
            if (_DhcpRelayPathSpecified) {
                i.DhcpRelayPath = DhcpRelayPath;
            }
            if (_LsIdSpecified) {
                i.LsId = LsId;
            }
            if (_SelfSpecified) {
                i.Self = Self;
            }
            if (_EdgeClusterMemberIndexSpecified) {
                i.EdgeClusterMemberIndex = EdgeClusterMemberIndex;
            }
            if (_IgmpLocalJoinGroupsSpecified) {
                i.IgmpLocalJoinGroups = IgmpLocalJoinGroups;
            }
            if (_AdminStateSpecified) {
                i.AdminState = AdminState;
            }
            if (_MtuSpecified) {
                i.Mtu = Mtu;
            }
            if (_MulticastSpecified) {
                i.Multicast = Multicast;
            }
            if (_DisplayNameSpecified) {
                i.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                i.Children = Children;
            }
            if (_UrpfModeSpecified) {
                i.UrpfMode = UrpfMode;
            }
            if (_TagsSpecified) {
                i.Tags = Tags;
            }
            if (_OspfSpecified) {
                i.Ospf = Ospf;
            }
            if (_ProxyArpFiltersSpecified) {
                i.ProxyArpFilters = ProxyArpFilters;
            }
            if (_AccessVlanIdSpecified) {
                i.AccessVlanId = AccessVlanId;
            }
            if (_ResourceTypeSpecified) {
                i.ResourceType = ResourceType;
            }
            // Always taken because Subnets is mandatory, but it follows the same pattern as the
            // optional parameters.
            if (_SubnetsSpecified) {
                i.Subnets = Subnets;
            }
            if (_TypeSpecified) {
                i.Type = Type;
            }
            if (_RevisionSpecified) {
                i.Revision = Revision;
            }
            if (_EdgePathSpecified) {
                i.EdgePath = EdgePath;
            }
            if (_IdSpecified) {
                i.Id = Id;
            }
            if (_Ipv6ProfilePathsSpecified) {
                i.Ipv6ProfilePaths = Ipv6ProfilePaths;
            }
            // Validate belongs to the model. A null return is handled below the same way as an
            // empty one: the object counts as valid.
            IEnumerable<IValidationResult> results = i.Validate();
            if (results != null && results.Any()) {
                // Every result is reported before the cmdlet fails, so the caller sees all
                // problems at once instead of only the first.
                foreach (IValidationResult result in results) {
                    // Writes one non-terminating error per result, with category InvalidArgument
                    // and an empty error id. The validation result itself is the target object, so
                    // the caller can inspect it through $Error.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing after the WriteError calls ends the command with a failure. As a
                // result, WriteObject below is reached only when validation returned nothing.
                throw new ArgumentException();
            }
            // Sends the validated object to the pipeline, where it can feed other cmdlets or be
            // stored in a variable.
            WriteObject(i);
        }
    }
}
