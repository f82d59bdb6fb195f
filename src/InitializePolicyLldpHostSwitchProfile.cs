using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Specifies the Link Layer Discovery Protocol (LLDP) related configuration which
    /// specifies if LLDP data should be sent by the ESX to the physical switch or
    /// not.
    /// </summary>
    [Cmdlet("Initialize", "PolicyLldpHostSwitchProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyLldpHostSwitchProfile))]
    public class InitializePolicyLldpHostSwitchProfile : PSCmdlet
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
            get { return _Description; }
            // The flag records that Description was bound, even if it was bound as null.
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
            get { return _Self; }
            // The flag is set even for a null link.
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
        /// Gets or sets the Children property.
        /// corresponds to the "children" property of the schema.
        /// For (Path) Type: List&lt;ChildPolicyConfigResource&gt;
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            // A bound empty Children list still sets the flag.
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
            // The caller's Tags list reference is kept as given.
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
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
            get { return _Revision; }
            // An unbound Revision reads as 0, and the flag separates it from an explicit 0.
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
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
        /// Gets or sets the SendEnabled property.
        /// corresponds to the "send_enabled" property of the schema.
        /// If enabled, uses the Link Layer Discovery Protocol (LLDP) for discovering
        /// the capabilities of the physical network switch to which the ESXi host is
        /// connected to and sending LLDP data in EvteTo Discovery Protocol (VDP) format
        /// to an virtual switch. VDP is a proprietary protocol being used by EvteTo
        /// hosts and physical switches to share hardware capabilities information.
        /// Unless specifically controlled by an authorized networking partner, this
        /// property must only be changed per EvteTo's documentation.
        /// 
        /// For (Path) Type: bool
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool SendEnabled
        {
            // SendEnabled reads as false until it is bound.
            get { return _SendEnabled; }
            // SendEnabled is mandatory, so the flag is true by the time ProcessRecord runs, and an
            // explicit false is a real choice rather than a default.
            set { _SendEnabled = value; _SendEnabledSpecified = true; }
        }
        private bool _SendEnabled;
        private bool _SendEnabledSpecified;
        /// <summary>
        /// <para type="synopsis">Cmdlet to initialize PolicyLldpHostSwitchProfile.</para>
        /// <para type="description">Cmdlet to initialize PolicyLldpHostSwitchProfile.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyLldpHostSwitchProfile");
EvteTo.Bindings.Nsx.Policy.Model.PolicyLldpHostSwitchProfile Data = new EvteTo.Bindings.Nsx.Policy.Model.PolicyLldpHostSwitchProfile();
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
if (_ChildrenSpecified)
{
    Data.Children = Children;
}
if (_TagsSpecified)
{
    Data.Tags = Tags;
}
if (_ResourceTypeSpecified)
{
    Data.ResourceType = ResourceType;
}
if (_RevisionSpecified)
{
    Data.Revision = Revision;
}
if (_IdSpecified)
{
    Data.Id = Id;
}
if (_SendEnabledSpecified)
{
    Data.SendEnabled = SendEnabled;
}
var ValidationResult = Data.Validate();
// Both null and empty results are treated as valid.
if (ValidationResult != null && ValidationResult.Any())
{
    foreach (var validationError in ValidationResult)
    {
        // Errors are written as non-terminating records first, so the full list reaches the
        // caller.
        WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
    }
    // The throw keeps an invalid profile from reaching WriteObject.
    throw new System.ArgumentException();
}

WriteObject(Data);

        }
    }
}
