/*
 * Assembles a VpcSubnet from whichever of its sixteen optional parameters the caller binds, as the
 * Initialize-VpcSubnet cmdlet. Addressing can be given as IP blocks, explicit IP addresses and an
 * Ipv4SubnetSize number, and DHCP through both SubnetDhcpConfig and DhcpConfig. This cmdlet does
 * not reconcile any of these and leaves any cross-field check to the model's Validate. Each setter
 * flags its parameter as bound, and ProcessRecord copies the flagged values onto a fresh object.
 * Validation failures are reported as errors followed by a terminating ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Security;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "VpcSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VpcSubnet))]
    public class InitializeVpcSubnet : PSCmdlet
    {

        private string _Description;
        /// <summary>
        /// Every parameter below pairs its field with a flag like this one. Because no parameter is
        /// mandatory, a call with none bound still yields an object carrying only model defaults,
        /// subject to Validate.
        /// </summary>
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// SubnetDhcpConfig and DhcpConfig (a VpcSubnetDhcpConfig) are separate parameters with
        /// separate flags, so both can be set on one subnet; this cmdlet does not choose between
        /// them.
        /// </summary>
        private SubnetDhcpConfig _SubnetDhcpConfig;
        private bool _SubnetDhcpConfigSpecified;
        [Parameter(Mandatory = false)]
        public SubnetDhcpConfig SubnetDhcpConfig
        {
            get { return this._SubnetDhcpConfig; }
            set
            {
                this._SubnetDhcpConfig = value;
                this._SubnetDhcpConfigSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// IpBlocks and IpAddresses are string lists taken as given; the strings are neither parsed
        /// nor checked in this cmdlet.
        /// </summary>
        private System.Collections.Generic.List<string> _IpBlocks;
        private bool _IpBlocksSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> IpBlocks
        {
            get { return this._IpBlocks; }
            set
            {
                this._IpBlocks = value;
                this._IpBlocksSpecified = true;
            }
        }

        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children
        {
            get { return this._Children; }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private SubnetAdvancedConfig _AdvancedConfig;
        private bool _AdvancedConfigSpecified;
        [Parameter(Mandatory = false)]
        public SubnetAdvancedConfig AdvancedConfig
        {
            get { return this._AdvancedConfig; }
            set
            {
                this._AdvancedConfig = value;
                this._AdvancedConfigSpecified = true;
            }
        }

        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>
        /// Ipv4SubnetSize is an int whose default is 0. The flag lets an explicit size be sent
        /// while an omitted one leaves the model's own value. No range check is done here.
        /// </summary>
        private int _Ipv4SubnetSize;
        private bool _Ipv4SubnetSizeSpecified;
        [Parameter(Mandatory = false)]
        public int Ipv4SubnetSize
        {
            get { return this._Ipv4SubnetSize; }
            set
            {
                this._Ipv4SubnetSize = value;
                this._Ipv4SubnetSizeSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private System.Collections.Generic.List<string> _IpAddresses;
        private bool _IpAddressesSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> IpAddresses
        {
            get { return this._IpAddresses; }
            set
            {
                this._IpAddresses = value;
                this._IpAddressesSpecified = true;
            }
        }

        private string _VlanConnection;
        private bool _VlanConnectionSpecified;
        [Parameter(Mandatory = false)]
        public string VlanConnection
        {
            get { return this._VlanConnection; }
            set
            {
                this._VlanConnection = value;
                this._VlanConnectionSpecified = true;
            }
        }

        private VpcSubnetDhcpConfig _DhcpConfig;
        private bool _DhcpConfigSpecified;
        [Parameter(Mandatory = false)]
        public VpcSubnetDhcpConfig DhcpConfig
        {
            get { return this._DhcpConfig; }
            set
            {
                this._DhcpConfig = value;
                this._DhcpConfigSpecified = true;
            }
        }

        /// <summary>
        /// Revision is an int, so 0 is both its default and a valid input. Only the flag separates
        /// an explicit -Revision 0 from an omitted one.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// An enum field starts at its zero value, so only the flag tells a chosen mode apart from
        /// an unset one. PowerShell binding converts a member name given as a string into this
        /// enum.
        /// </summary>
        private VpcSubnet.AccessModeEnum _AccessMode;
        private bool _AccessModeSpecified;
        [Parameter(Mandatory = false)]
        public VpcSubnet.AccessModeEnum AccessMode
        {
            get { return this._AccessMode; }
            set
            {
                this._AccessMode = value;
                this._AccessModeSpecified = true;
            }
        }

        /// <summary>
        /// Creates a new VpcSubnet, runs validation, and writes the object only when no errors come
        /// back.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcSubnet");
            var createdObject = new VpcSubnet();
            // Properties are assigned in the order below. Each assignment is guarded by its own
            // flag, and none depends on another inside this method.
            if (this._DescriptionSpecified)
            {
                createdObject.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                createdObject.Self = this.Self;
            }
            if (this._SubnetDhcpConfigSpecified)
            {
                createdObject.SubnetDhcpConfig = this.SubnetDhcpConfig;
            }
            if (this._DisplayNameSpecified)
            {
                createdObject.DisplayName = this.DisplayName;
            }
            if (this._IpBlocksSpecified)
            {
                createdObject.IpBlocks = this.IpBlocks;
            }
            if (this._ChildrenSpecified)
            {
                createdObject.Children = this.Children;
            }
            if (this._AdvancedConfigSpecified)
            {
                createdObject.AdvancedConfig = this.AdvancedConfig;
            }
            if (this._TagsSpecified)
            {
                createdObject.Tags = this.Tags;
            }
            // The size is assigned whenever it was bound; this method does not compare it with
            // IpBlocks or IpAddresses.
            if (this._Ipv4SubnetSizeSpecified)
            {
                createdObject.Ipv4SubnetSize = this.Ipv4SubnetSize;
            }
            if (this._ResourceTypeSpecified)
            {
                createdObject.ResourceType = this.ResourceType;
            }
            if (this._IpAddressesSpecified)
            {
                createdObject.IpAddresses = this.IpAddresses;
            }
            if (this._VlanConnectionSpecified)
            {
                createdObject.VlanConnection = this.VlanConnection;
            }
            if (this._DhcpConfigSpecified)
            {
                createdObject.DhcpConfig = this.DhcpConfig;
            }
            if (this._RevisionSpecified)
            {
                createdObject.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                createdObject.Id = this.Id;
            }
            // Only a bound AccessMode overwrites the value the new VpcSubnet starts with.
            if (this._AccessModeSpecified)
            {
                createdObject.AccessMode = this.AccessMode;
            }
            // A null or empty validation result lets the subnet through; otherwise every item is
            // reported before the cmdlet stops.
            var validations = createdObject.Validate();
            if (validations != null && validations.Any())
            {
                foreach (var item in validations)
                {
                    // Each error carries an empty error id, the InvalidArgument category and the
                    // validation item as target. The errors are non-terminating, so all of them
                    // appear.
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // The cmdlet terminates only after the loop. A caller using -ErrorAction
                // SilentlyContinue still gets this exception and no VpcSubnet.
                throw new ArgumentException();
            }
            // WriteObject with a single argument does not enumerate, so the subnet is emitted as
            // one item.
            this.WriteObject(createdObject);
        }
    }
}
