using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Nsx Policy Inter Vrf Routing Config
    /// Used for exchange of routes between VRF and parent (T0).
    /// </summary>
    [Cmdlet("Initialize", "PolicyInterVrfRoutingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyInterVrfRoutingConfig))]
    public class InitializePolicyInterVrfRoutingConfig : PSCmdlet
    {
        /// <summary>
        /// Gets or sets the Description property.
        /// corresponds to the "description" property of the schema.
        /// Description of this resource
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            // Reads never touch the flag, so the getter returns the field's default (null) when
            // nothing was bound.
            get { return _Description; }
            // The flag records that the parameter was bound at all, so an explicit null can be
            // told apart from leaving it out.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Gets or sets the Self property.
        /// corresponds to the "_self" property of the schema.
        /// Link to this resource
        /// 
        /// For (Path) Type: SelfResourceLink
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            // The getter returns null when Self was never bound.
            get { return _Self; }
            // The flag is set even when null is bound, which keeps "given as null" separate from
            // "not given".
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Gets or sets the DisplayName property.
        /// corresponds to the "display_name" property of the schema.
        /// Defaults to ID if not set
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Gets or sets the StaticRouteAdvertisement property.
        /// corresponds to the "static_route_advertisement" property of the schema.
        /// For (Path) Type: PolicyStaticRouteAdvertisement
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyStaticRouteAdvertisement StaticRouteAdvertisement
        {
            // The getter returns null when StaticRouteAdvertisement was never bound.
            get { return _StaticRouteAdvertisement; }
            // The flag marks that StaticRouteAdvertisement was bound, whatever value it holds.
            set { _StaticRouteAdvertisement = value; _StaticRouteAdvertisementSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyStaticRouteAdvertisement _StaticRouteAdvertisement;
        private bool _StaticRouteAdvertisementSpecified;
        /// <summary>
        /// Gets or sets the Children property.
        /// corresponds to the "children" property of the schema.
        /// For (Path) Type: List&lt;ChildPolicyConfigResource&gt;
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            // The list is stored as given, so the field holds the caller's reference, and a bound
            // empty list still sets the flag.
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Gets or sets the Tags property.
        /// corresponds to the "tags" property of the schema.
        /// Opaque identifiers meaningful to the API user
        /// 
        /// For (Path) Type: List&lt;Tag&gt;
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Gets or sets the TargetPath property.
        /// corresponds to the "target_path" property of the schema.
        /// Link to the target NSX resource(where the configuration should be applied
        /// to) that will be synced to
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = true)]
        public string TargetPath
        {
            get { return _TargetPath; }
            // TargetPath is mandatory, so PowerShell binds it before ProcessRecord runs and this
            // flag is always true there.
            set { _TargetPath = value; _TargetPathSpecified = true; }
        }
        private string _TargetPath;
        private bool _TargetPathSpecified;
        /// <summary>
        /// Gets or sets the ResourceType property.
        /// corresponds to the "resource_type" property of the schema.
        /// Type of resource intent
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Gets or sets the Revision property.
        /// corresponds to the "_revision" property of the schema.
        /// Server-calculated checksum for concurrency control. It changes every time
        /// the resource is changed/updated and if the check-revision property for the
        /// update operation is explicitly set to true or left unset and the supplied
        /// revision value mismatches with the server, the update operation is rejected
        /// to prevent reverting of the resource to prior states that the client has not
        /// seen
        /// 
        /// For (Path) Type: int
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            // Revision is an int, so an unbound value reads back as 0.
            get { return _Revision; }
            // The flag is what separates a deliberate 0 from an omitted Revision, since both leave
            // the field at 0.
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Gets or sets the BgpRouteLeaking property.
        /// corresponds to the "bgp_route_leaking" property of the schema.
        /// Route-leaking config for BGP neighbor
        /// 
        /// For (Path) Type: List&lt;BgpRouteLeaking&gt;
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.BgpRouteLeaking> BgpRouteLeaking
        {
            get { return _BgpRouteLeaking; }
            // The list is stored as given, and a bound empty list still sets the flag.
            set { _BgpRouteLeaking = value; _BgpRouteLeakingSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.BgpRouteLeaking> _BgpRouteLeaking;
        private bool _BgpRouteLeakingSpecified;
        /// <summary>
        /// Gets or sets the Id property.
        /// corresponds to the "id" property of the schema.
        /// Unique identifier of this resource
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="synopsis">Cmdlet to initialize PolicyInterVrfRoutingConfig.</para>
        /// <para type="description">Cmdlet to initialize PolicyInterVrfRoutingConfig.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
// Creating the object and validating it happen once per input record, because this runs in
// ProcessRecord.
WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyInterVrfRoutingConfig");
EvteTo.Bindings.Nsx.Policy.Model.PolicyInterVrfRoutingConfig Data = new EvteTo.Bindings.Nsx.Policy.Model.PolicyInterVrfRoutingConfig();
if (_DescriptionSpecified)
{
    Data.Description = Description;
}
if (_SelfSpecified)
{
    Data.Self = Self;
}
if (_DisplayNameSpecified)
{
    Data.DisplayName = DisplayName;
}
if (_StaticRouteAdvertisementSpecified)
{
    Data.StaticRouteAdvertisement = StaticRouteAdvertisement;
}
if (_ChildrenSpecified)
{
    Data.Children = Children;
}
if (_TagsSpecified)
{
    Data.Tags = Tags;
}
if (_TargetPathSpecified)
{
    Data.TargetPath = TargetPath;
}
if (_ResourceTypeSpecified)
{
    Data.ResourceType = ResourceType;
}
if (_RevisionSpecified)
{
    Data.Revision = Revision;
}
if (_BgpRouteLeakingSpecified)
{
    Data.BgpRouteLeaking = BgpRouteLeaking;
}
if (_IdSpecified)
{
    Data.Id = Id;
}
var ValidationResult = Data.Validate();
// A null result and an empty result both count as valid, and Any is only reached once the null
// check has passed.
if (ValidationResult != null && ValidationResult.Any())
{
    // Every validation problem is written before stopping, so the caller sees all of them in one
    // run instead of only the first.
    foreach (var validationError in ValidationResult)
    {
        // WriteError is non-terminating. The validation error object is attached as the target, so
        // callers can inspect which rule failed.
        WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
    }
    // This throw ends the record, so WriteObject below is never reached for an object that failed
    // validation.
    throw new System.ArgumentException();
}

WriteObject(Data);

        }
    }
}
