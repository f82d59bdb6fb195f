/*
 * Gathers profile settings given as parameters into a VpcServiceProfile as the
 * Initialize-VpcServiceProfile cmdlet. Several settings (security, IP and MAC discovery, QoS and
 * spoof guard) are taken as plain strings and stored as given, while DHCP settings arrive as a
 * ready-made VpcProfileDhcpConfig. Each setter marks its parameter as bound. ProcessRecord copies
 * the bound values onto a new object and asks the model to validate it, then either writes every
 * validation error and throws or emits the finished object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Security;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "VpcServiceProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VpcServiceProfile))]
    public class InitializeVpcServiceProfile : PSCmdlet
    {

        private string _Description;
        /// <summary>
        /// Each backing field below is paired with a flag like this one. The setter raises it, so
        /// ProcessRecord can skip properties the caller never bound and leave the model's own
        /// defaults in place.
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

        /// <summary>
        /// This value is taken as a string and passed through unparsed. Nothing here checks its
        /// content; only the model's Validate can reject it.
        /// </summary>
        private string _SecurityProfile;
        private bool _SecurityProfileSpecified;
        [Parameter(Mandatory = false)]
        public string SecurityProfile
        {
            get { return this._SecurityProfile; }
            set
            {
                this._SecurityProfile = value;
                this._SecurityProfileSpecified = true;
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
        /// IpDiscoveryProfile, MacDiscoveryProfile, SpoofGuardProfile and QosProfile follow the
        /// same pass-through string pattern as SecurityProfile.
        /// </summary>
        private string _IpDiscoveryProfile;
        private bool _IpDiscoveryProfileSpecified;
        [Parameter(Mandatory = false)]
        public string IpDiscoveryProfile
        {
            get { return this._IpDiscoveryProfile; }
            set
            {
                this._IpDiscoveryProfile = value;
                this._IpDiscoveryProfileSpecified = true;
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
        /// Children and Tags are lists. Binding an empty array still sets the flag, so an empty
        /// list is assigned rather than left unset.
        /// </summary>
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

        private string _QosProfile;
        private bool _QosProfileSpecified;
        [Parameter(Mandatory = false)]
        public string QosProfile
        {
            get { return this._QosProfile; }
            set
            {
                this._QosProfile = value;
                this._QosProfileSpecified = true;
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

        private VpcProfileDhcpConfig _DhcpConfig;
        private bool _DhcpConfigSpecified;
        /// <summary>
        /// This is the one mandatory parameter: PowerShell binding must supply a
        /// VpcProfileDhcpConfig before ProcessRecord runs. One example is the object that
        /// Initialize-VpcProfileDhcpConfig writes.
        /// </summary>
        [Parameter(Mandatory = true)]
        public VpcProfileDhcpConfig DhcpConfig
        {
            get { return this._DhcpConfig; }
            set
            {
                this._DhcpConfig = value;
                this._DhcpConfigSpecified = true;
            }
        }

        private string _MacDiscoveryProfile;
        private bool _MacDiscoveryProfileSpecified;
        [Parameter(Mandatory = false)]
        public string MacDiscoveryProfile
        {
            get { return this._MacDiscoveryProfile; }
            set
            {
                this._MacDiscoveryProfile = value;
                this._MacDiscoveryProfileSpecified = true;
            }
        }

        /// <summary>
        /// Revision is an int whose default is 0. The flag is what lets an explicit -Revision 0 be
        /// sent while an omitted revision stays unset.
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

        private string _SpoofGuardProfile;
        private bool _SpoofGuardProfileSpecified;
        [Parameter(Mandatory = false)]
        public string SpoofGuardProfile
        {
            get { return this._SpoofGuardProfile; }
            set
            {
                this._SpoofGuardProfile = value;
                this._SpoofGuardProfileSpecified = true;
            }
        }

        /// <summary>
        /// Neither the list nor its CIDR strings are checked here. An empty list still counts as
        /// specified and is assigned.
        /// </summary>
        private System.Collections.Generic.List<string> _ServiceSubnetCidrs;
        private bool _ServiceSubnetCidrsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> ServiceSubnetCidrs
        {
            get { return this._ServiceSubnetCidrs; }
            set
            {
                this._ServiceSubnetCidrs = value;
                this._ServiceSubnetCidrsSpecified = true;
            }
        }

        /// <summary>
        /// Id, like DisplayName and Description, is copied verbatim; nothing in this cmdlet
        /// generates or checks identifiers.
        /// </summary>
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
        /// One VpcServiceProfile is built per call. The checks that follow run in a fixed order
        /// unrelated to parameter declaration, and each one assigns only when its flag shows the
        /// parameter was bound.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcServiceProfile");
            var createdObject = new VpcServiceProfile();
            if (this._DescriptionSpecified)
            {
                createdObject.Description = this.Description;
            }
            if (this._SecurityProfileSpecified)
            {
                createdObject.SecurityProfile = this.SecurityProfile;
            }
            if (this._SelfSpecified)
            {
                createdObject.Self = this.Self;
            }
            if (this._IpDiscoveryProfileSpecified)
            {
                createdObject.IpDiscoveryProfile = this.IpDiscoveryProfile;
            }
            if (this._DisplayNameSpecified)
            {
                createdObject.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                createdObject.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                createdObject.Tags = this.Tags;
            }
            if (this._QosProfileSpecified)
            {
                createdObject.QosProfile = this.QosProfile;
            }
            if (this._ResourceTypeSpecified)
            {
                createdObject.ResourceType = this.ResourceType;
            }
            // This check is always true under normal PowerShell binding because DhcpConfig is
            // mandatory.
            if (this._DhcpConfigSpecified)
            {
                createdObject.DhcpConfig = this.DhcpConfig;
            }
            if (this._MacDiscoveryProfileSpecified)
            {
                createdObject.MacDiscoveryProfile = this.MacDiscoveryProfile;
            }
            if (this._RevisionSpecified)
            {
                createdObject.Revision = this.Revision;
            }
            if (this._SpoofGuardProfileSpecified)
            {
                createdObject.SpoofGuardProfile = this.SpoofGuardProfile;
            }
            if (this._ServiceSubnetCidrsSpecified)
            {
                createdObject.ServiceSubnetCidrs = this.ServiceSubnetCidrs;
            }
            if (this._IdSpecified)
            {
                createdObject.Id = this.Id;
            }
            // Validate is defined on the model. Its items carry an ErrorMessage, and a null return
            // counts as success.
            var validations = createdObject.Validate();
            if (validations != null && validations.Any())
            {
                foreach (var item in validations)
                {
                    // These are non-terminating errors with the InvalidArgument category and the
                    // failing item as target object, so scripts can inspect each one through
                    // $Error or -ErrorVariable.
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // The bare ArgumentException terminates the command after all messages are out, so
                // no invalid VpcServiceProfile reaches the pipeline.
                throw new ArgumentException();
            }
            // This line is reached only when validation found nothing, and the object is written
            // as a single item.
            this.WriteObject(createdObject);
        }
    }
}
