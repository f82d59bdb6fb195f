/*
 * Defines PowerShell cmdlets that each build one policy model object from the parameters the
 * caller bound, check it, and emit it to the pipeline. Every parameter has a private backing field
 * and a flag that only its setter raises. ProcessRecord therefore copies onto a fresh model only
 * the values that were actually bound, and leaves every other model property at its construction
 * default. After copying, ProcessRecord calls the model's Validate. Reported problems become
 * non-terminating error records followed by a thrown exception, and only a model with no reported
 * problems is written out. The cmdlets share no state with each other and send the object nowhere
 * beyond the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-BgpRouteLeaking takes three optional parameters. Calling it with none produces a
    /// model that this cmdlet assigns nothing to, and that model still goes through Validate before
    /// output.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BgpRouteLeaking", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BgpRouteLeaking))]
    public class InitializeBgpRouteLeaking : PSCmdlet
    {
        /// <summary>
        /// The backing field starts at the enum's zero value, which can't be told apart from a real
        /// choice without the flag below.
        /// </summary>
        private BgpRouteLeaking.AddressFamilyEnum _AddressFamily;
        /// <summary>
        /// Stays false until PowerShell binds AddressFamily. ProcessRecord reads this flag instead
        /// of comparing the value to a default.
        /// </summary>
        private bool _AddressFamilySpecified;
        [Parameter(Mandatory = false)]
        public BgpRouteLeaking.AddressFamilyEnum AddressFamily {
            get {
                return _AddressFamily;
            }
            set {
                _AddressFamily = value;
                _AddressFamilySpecified = true;
            }
        }
        /// <summary>
        /// Holds whatever list was bound. Because the setter raises the flag regardless of content,
        /// a bound empty list is copied as empty rather than skipped.
        /// </summary>
        private List<String> _InFilter;
        private bool _InFilterSpecified;
        [Parameter(Mandatory = false)]
        public List<String> InFilter {
            get {
                return _InFilter;
            }
            set {
                _InFilter = value;
                _InFilterSpecified = true;
            }
        }
        private List<String> _OutFilter;
        private bool _OutFilterSpecified;
        [Parameter(Mandatory = false)]
        public List<String> OutFilter {
            get {
                return _OutFilter;
            }
            set {
                _OutFilter = value;
                _OutFilterSpecified = true;
            }
        }

        /// <summary>
        /// Each run builds a new model from the current field values, so no model object is reused
        /// between outputs.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BgpRouteLeaking");
            // Starts from the model's own construction defaults, and only flagged fields below
            // overwrite them.
            var ret = new BgpRouteLeaking();
            // Skipping unflagged parameters keeps an omitted OutFilter, whose field is still null,
            // from overwriting the model.
            if (_OutFilterSpecified)
            {
                ret.OutFilter = OutFilter;
            }
            if (_InFilterSpecified)
            {
                ret.InFilter = InFilter;
            }
            // Example: if -AddressFamily is never given, _AddressFamilySpecified stays false. The
            // enum's zero value is then not pushed onto the model, even though the getter would
            // return it.
            if (_AddressFamilySpecified)
            {
                ret.AddressFamily = AddressFamily;
            }
            // Validate is the model's own check, and this cmdlet adds no rules of its own. A null
            // result and an empty sequence are both treated as success.
            var validationResult = ret.Validate();
            // The null test comes first so that Any is never called on a null reference.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var validationResult_ in validationResult)
                {
                    // Each failure becomes its own non-terminating ErrorRecord under
                    // InvalidArgument. The failing result is attached as the target object so the
                    // caller can inspect it afterwards.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult_.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult_));
                }
                // Thrown only after all errors are written, so every problem is reported before
                // the cmdlet stops, and an invalid model never reaches WriteObject. Example: two
                // failures give two error records, then one exception.
                throw new System.ArgumentException();
            }
            WriteObject(ret);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-BgpRoutingConfig follows the same flag-and-copy pattern with seventeen optional
    /// parameters. Any subset may be bound, including none.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BgpRoutingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BgpRoutingConfig))]
    public class InitializeBgpRoutingConfig : PSCmdlet
    {
        /// <summary>
        /// A bool defaults to false, so the flag is what lets an explicit -Ecmp:$false reach the
        /// model while an omitted Ecmp leaves the model untouched.
        /// </summary>
        private bool _Ecmp;
        private bool _EcmpSpecified;
        [Parameter(Mandatory = false)]
        public bool Ecmp {
            get {
                return _Ecmp;
            }
            set {
                _Ecmp = value;
                _EcmpSpecified = true;
            }
        }
        /// <summary>
        /// Entries are passed through as bound objects. This cmdlet neither inspects nor checks the
        /// individual aggregation entries.
        /// </summary>
        private List<RouteAggregationEntry> _RouteAggregations;
        private bool _RouteAggregationsSpecified;
        [Parameter(Mandatory = false)]
        public List<RouteAggregationEntry> RouteAggregations {
            get {
                return _RouteAggregations;
            }
            set {
                _RouteAggregations = value;
                _RouteAggregationsSpecified = true;
            }
        }
        private String _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        /// <summary>
        /// No range is checked here. Any int the binder accepts, including zero or a negative, is
        /// copied and left for Validate to judge.
        /// </summary>
        private int _IbgpAdminDistance;
        private bool _IbgpAdminDistanceSpecified;
        [Parameter(Mandatory = false)]
        public int IbgpAdminDistance {
            get {
                return _IbgpAdminDistance;
            }
            set {
                _IbgpAdminDistance = value;
                _IbgpAdminDistanceSpecified = true;
            }
        }
        /// <summary>
        /// Same rule as IbgpAdminDistance: an explicit 0 raises the flag and is copied, while an
        /// omitted value is not.
        /// </summary>
        private int _EbgpAdminDistance;
        private bool _EbgpAdminDistanceSpecified;
        [Parameter(Mandatory = false)]
        public int EbgpAdminDistance {
            get {
                return _EbgpAdminDistance;
            }
            set {
                _EbgpAdminDistance = value;
                _EbgpAdminDistanceSpecified = true;
            }
        }
        private String _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        /// <summary>
        /// Child resources are handed over as bound. Nothing here walks the list or checks its
        /// items.
        /// </summary>
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private BgpGracefulRestartConfig _GracefulRestartConfig;
        private bool _GracefulRestartConfigSpecified;
        [Parameter(Mandatory = false)]
        public BgpGracefulRestartConfig GracefulRestartConfig {
            get {
                return _GracefulRestartConfig;
            }
            set {
                _GracefulRestartConfig = value;
                _GracefulRestartConfigSpecified = true;
            }
        }
        private bool _Enabled;
        private bool _EnabledSpecified;
        [Parameter(Mandatory = false)]
        public bool Enabled {
            get {
                return _Enabled;
            }
            set {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private bool _InterSrIbgp;
        private bool _InterSrIbgpSpecified;
        [Parameter(Mandatory = false)]
        public bool InterSrIbgp {
            get {
                return _InterSrIbgp;
            }
            set {
                _InterSrIbgp = value;
                _InterSrIbgpSpecified = true;
            }
        }
        /// <summary>
        /// The flag separates an explicit revision of 0 from an omitted one, since both leave the
        /// field at 0.
        /// </summary>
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
        /// <summary>
        /// Kept as a string, so this cmdlet does no numeric parsing or range check on it.
        /// </summary>
        private String _LocalAsNum;
        private bool _LocalAsNumSpecified;
        [Parameter(Mandatory = false)]
        public String LocalAsNum {
            get {
                return _LocalAsNum;
            }
            set {
                _LocalAsNum = value;
                _LocalAsNumSpecified = true;
            }
        }
        private bool _MultipathRelax;
        private bool _MultipathRelaxSpecified;
        [Parameter(Mandatory = false)]
        public bool MultipathRelax {
            get {
                return _MultipathRelax;
            }
            set {
                _MultipathRelax = value;
                _MultipathRelaxSpecified = true;
            }
        }
        private String _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Same sequence as the other cmdlets: copy flagged values, validate, then either report
        /// and throw or write the model.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BgpRoutingConfig");
            var ret = new BgpRoutingConfig();
            // Example: binding only -Ecmp $true and -LocalAsNum "65000" raises exactly two flags.
            // Just those two model properties are set, and the other fifteen keep the model's
            // construction defaults.
            if (_EcmpSpecified)
            {
                ret.Ecmp = Ecmp;
            }
            if (_RouteAggregationsSpecified)
            {
                ret.RouteAggregations = RouteAggregations;
            }
            if (_DescriptionSpecified)
            {
                ret.Description = Description;
            }
            if (_SelfSpecified)
            {
                ret.Self = Self;
            }
            if (_IbgpAdminDistanceSpecified)
            {
                ret.IbgpAdminDistance = IbgpAdminDistance;
            }
            if (_EbgpAdminDistanceSpecified)
            {
                ret.EbgpAdminDistance = EbgpAdminDistance;
            }
            if (_DisplayNameSpecified)
            {
                ret.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                ret.Children = Children;
            }
            if (_TagsSpecified)
            {
                ret.Tags = Tags;
            }
            if (_GracefulRestartConfigSpecified)
            {
                ret.GracefulRestartConfig = GracefulRestartConfig;
            }
            if (_EnabledSpecified)
            {
                ret.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                ret.ResourceType = ResourceType;
            }
            if (_InterSrIbgpSpecified)
            {
                ret.InterSrIbgp = InterSrIbgp;
            }
            if (_RevisionSpecified)
            {
                ret.Revision = Revision;
            }
            if (_LocalAsNumSpecified)
            {
                ret.LocalAsNum = LocalAsNum;
            }
            if (_MultipathRelaxSpecified)
            {
                ret.MultipathRelax = MultipathRelax;
            }
            if (_IdSpecified)
            {
                ret.Id = Id;
            }
            // Called only after every flagged value has been copied, so Validate sees the model
            // exactly as it would be emitted.
            var validationResult = ret.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var validationResult_ in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult_.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult_));
                }
                // The bare ArgumentException carries no message of its own; the details live in
                // the error records written just above.
                throw new System.ArgumentException();
            }
            WriteObject(ret);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-BgpTroubleshootConfig has eleven optional parameters. Three of them are
    /// diagnostic booleans that rely on their flags to tell an explicit false from an omitted
    /// value.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BgpTroubleshootConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BgpTroubleshootConfig))]
    public class InitializeBgpTroubleshootConfig : PSCmdlet
    {
        private String _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// Without the flag, an explicit false here would look the same as never binding the
        /// parameter.
        /// </summary>
        private bool _BfdControlPktDiagnostics;
        private bool _BfdControlPktDiagnosticsSpecified;
        [Parameter(Mandatory = false)]
        public bool BfdControlPktDiagnostics {
            get {
                return _BfdControlPktDiagnostics;
            }
            set {
                _BfdControlPktDiagnostics = value;
                _BfdControlPktDiagnosticsSpecified = true;
            }
        }
        /// <summary>
        /// Accepted as a bound object; nothing here builds or checks the link.
        /// </summary>
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private String _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private bool _BgpSessionDiagnostics;
        private bool _BgpSessionDiagnosticsSpecified;
        [Parameter(Mandatory = false)]
        public bool BgpSessionDiagnostics {
            get {
                return _BgpSessionDiagnostics;
            }
            set {
                _BgpSessionDiagnostics = value;
                _BgpSessionDiagnosticsSpecified = true;
            }
        }
        /// <summary>
        /// A plain string here, so the binder accepts any text. InitializeBinaryPacketData's
        /// enum-typed ResourceType, by contrast, is restricted to the enum's names at binding time.
        /// </summary>
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private bool _SystemDiagnostics;
        private bool _SystemDiagnosticsSpecified;
        [Parameter(Mandatory = false)]
        public bool SystemDiagnostics {
            get {
                return _SystemDiagnostics;
            }
            set {
                _SystemDiagnostics = value;
                _SystemDiagnosticsSpecified = true;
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
        private String _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Identical control flow to the other cmdlets; only the set of flagged properties differs.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BgpTroubleshootConfig");
            var ret = new BgpTroubleshootConfig();
            if (_DescriptionSpecified)
            {
                ret.Description = Description;
            }
            // Each copy depends only on its own flag, so setting one diagnostic switch never
            // implies the others.
            if (_BfdControlPktDiagnosticsSpecified)
            {
                ret.BfdControlPktDiagnostics = BfdControlPktDiagnostics;
            }
            if (_SelfSpecified)
            {
                ret.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                ret.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                ret.Children = Children;
            }
            if (_TagsSpecified)
            {
                ret.Tags = Tags;
            }
            if (_BgpSessionDiagnosticsSpecified)
            {
                ret.BgpSessionDiagnostics = BgpSessionDiagnostics;
            }
            if (_ResourceTypeSpecified)
            {
                ret.ResourceType = ResourceType;
            }
            if (_SystemDiagnosticsSpecified)
            {
                ret.SystemDiagnostics = SystemDiagnostics;
            }
            if (_RevisionSpecified)
            {
                ret.Revision = Revision;
            }
            if (_IdSpecified)
            {
                ret.Id = Id;
            }
            // Validation runs once on the assembled object, not per parameter, so all problems are
            // gathered in one pass.
            var validationResult = ret.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var validationResult_ in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult_.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult_));
                }
                // Stops the cmdlet after the error records are written, so nothing is emitted for
                // an invalid troubleshoot configuration.
                throw new System.ArgumentException();
            }
            WriteObject(ret);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-BinaryPacketData has one mandatory parameter, ResourceType; the other four are
    /// optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BinaryPacketData", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BinaryPacketData))]
    public class InitializeBinaryPacketData : PSCmdlet
    {
        /// <summary>
        /// Typed as long, so frame sizes beyond the int range bind without overflow. No bounds are
        /// checked in this cmdlet.
        /// </summary>
        private long _FrameSize;
        private bool _FrameSizeSpecified;
        [Parameter(Mandatory = false)]
        public long FrameSize {
            get {
                return _FrameSize;
            }
            set {
                _FrameSize = value;
                _FrameSizeSpecified = true;
            }
        }
        private PacketData.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Mandatory, so PowerShell's binder prompts or fails before ProcessRecord when
        /// ResourceType is missing. Under normal invocation its flag is therefore already true when
        /// ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public PacketData.ResourceTypeEnum ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// Passed through as text exactly as bound; this cmdlet neither decodes nor measures it
        /// against FrameSize.
        /// </summary>
        private String _Payload;
        private bool _PayloadSpecified;
        [Parameter(Mandatory = false)]
        public String Payload {
            get {
                return _Payload;
            }
            set {
                _Payload = value;
                _PayloadSpecified = true;
            }
        }
        /// <summary>
        /// Binding restricts this to the enum's names, so an unknown transport type fails before
        /// ProcessRecord runs.
        /// </summary>
        private PacketData.TransportTypeEnum _TransportType;
        private bool _TransportTypeSpecified;
        [Parameter(Mandatory = false)]
        public PacketData.TransportTypeEnum TransportType {
            get {
                return _TransportType;
            }
            set {
                _TransportType = value;
                _TransportTypeSpecified = true;
            }
        }
        private bool _Routed;
        private bool _RoutedSpecified;
        [Parameter(Mandatory = false)]
        public bool Routed {
            get {
                return _Routed;
            }
            set {
                _Routed = value;
                _RoutedSpecified = true;
            }
        }

        /// <summary>
        /// Copies run in a different order from the declarations, but each copy reads only its own
        /// flag and field.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BinaryPacketData");
            var ret = new BinaryPacketData();
            if (_TransportTypeSpecified)
            {
                ret.TransportType = TransportType;
            }
            if (_RoutedSpecified)
            {
                ret.Routed = Routed;
            }
            // Though mandatory, ResourceType is still guarded by its flag like the optional
            // parameters, which keeps every copy in the same form.
            if (_ResourceTypeSpecified)
            {
                ret.ResourceType = ResourceType;
            }
            if (_FrameSizeSpecified)
            {
                ret.FrameSize = FrameSize;
            }
            if (_PayloadSpecified)
            {
                ret.Payload = Payload;
            }
            // Any rule linking FrameSize to Payload, if there is one, can only come from this
            // model check, since the cmdlet relates no fields itself.
            var validationResult = ret.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var validationResult_ in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult_.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult_));
                }
                // An invalid packet description ends the command here, after every failure has
                // been written as an error record.
                throw new System.ArgumentException();
            }
            WriteObject(ret);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-BridgeConnection requires VlanTransportZonePath, VlanIds and BridgeProfilePath;
    /// its other eight parameters are optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BridgeConnection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BridgeConnection))]
    public class InitializeBridgeConnection : PSCmdlet
    {
        private String _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private String _VlanTransportZonePath;
        private bool _VlanTransportZonePathSpecified;
        /// <summary>
        /// Mandatory without AllowNull or AllowEmptyString, so PowerShell's binder rejects a null
        /// or empty path before this setter runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public String VlanTransportZonePath {
            get {
                return _VlanTransportZonePath;
            }
            set {
                _VlanTransportZonePath = value;
                _VlanTransportZonePathSpecified = true;
            }
        }
        private String _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private List<String> _VlanIds;
        private bool _VlanIdsSpecified;
        /// <summary>
        /// Mandatory without AllowEmptyCollection, so the binder rejects an empty list. Items stay
        /// strings, and this cmdlet parses no IDs or ranges from them.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<String> VlanIds {
            get {
                return _VlanIds;
            }
            set {
                _VlanIds = value;
                _VlanIdsSpecified = true;
            }
        }
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private String _BridgeProfilePath;
        private bool _BridgeProfilePathSpecified;
        /// <summary>
        /// The same mandatory binding rules apply as for VlanTransportZonePath: the binder refuses
        /// a missing, null or empty value.
        /// </summary>
        [Parameter(Mandatory = true)]
        public String BridgeProfilePath {
            get {
                return _BridgeProfilePath;
            }
            set {
                _BridgeProfilePath = value;
                _BridgeProfilePathSpecified = true;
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
        private String _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// For the three mandatory parameters the flags are already set by binding. The optional
        /// ones follow the same skip-if-unbound rule as elsewhere.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BridgeConnection");
            var ret = new BridgeConnection();
            if (_DescriptionSpecified)
            {
                ret.Description = Description;
            }
            if (_SelfSpecified)
            {
                ret.Self = Self;
            }
            if (_VlanTransportZonePathSpecified)
            {
                ret.VlanTransportZonePath = VlanTransportZonePath;
            }
            if (_DisplayNameSpecified)
            {
                ret.DisplayName = DisplayName;
            }
            // Example: binding -VlanIds "100","200" copies that two-item list onto the model
            // unchanged.
            if (_VlanIdsSpecified)
            {
                ret.VlanIds = VlanIds;
            }
            if (_ChildrenSpecified)
            {
                ret.Children = Children;
            }
            if (_TagsSpecified)
            {
                ret.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                ret.ResourceType = ResourceType;
            }
            // Copied like every other flagged value. This cmdlet does not resolve the path or
            // check that it points anywhere.
            if (_BridgeProfilePathSpecified)
            {
                ret.BridgeProfilePath = BridgeProfilePath;
            }
            if (_RevisionSpecified)
            {
                ret.Revision = Revision;
            }
            if (_IdSpecified)
            {
                ret.Id = Id;
            }
            // Only the model's Validate can judge the VLAN strings or paths, since this cmdlet
            // performs no checks of its own beyond binding.
            var validationResult = ret.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var validationResult_ in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult_.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult_));
                }
                // Ends the command after all validation failures are reported, so an invalid
                // bridge connection is never written to the pipeline.
                throw new System.ArgumentException();
            }
            WriteObject(ret);
        }
    }
}
