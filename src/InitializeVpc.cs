using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet Initialize-Vpc. It builds a Vpc in memory, validates it, and writes it to the
    /// pipeline for later API calls.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Vpc", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Vpc))]
    public class InitializeVpc : PSCmdlet
    {
        /// <summary>
        /// Every parameter pairs a backing field with a Specified flag. The flag is the only way to
        /// tell an omitted value from one explicitly set to its type default.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.ServiceGateway _ServiceGateway;
        private bool _ServiceGatewaySpecified = false;
        private string _VpcServiceProfile;
        private bool _VpcServiceProfileSpecified = false;
        private System.Collections.Generic.List<string> _Limits;
        private bool _LimitsSpecified = false;
        private System.Collections.Generic.List<string> _PrivateIpv4Blocks;
        private bool _PrivateIpv4BlocksSpecified = false;
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        /// <summary>
        /// IpAddressType is an enum and mandatory. Binding therefore rejects names outside the enum
        /// and never leaves this unset in a successful call.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Vpc.IpAddressTypeEnum _IpAddressType;
        private bool _IpAddressTypeSpecified = false;
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        /// <summary>
        /// A bool field defaults to false, so -ActivateDefaultDfwRules:$false and an omitted switch
        /// produce the same value. Only _ActivateDefaultDfwRulesSpecified separates them.
        /// </summary>
        private bool _ActivateDefaultDfwRules;
        private bool _ActivateDefaultDfwRulesSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.SubnetProfiles _SubnetProfiles;
        private bool _SubnetProfilesSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.LoadBalancerVPCEndpoint _LoadBalancerVpcEndpoint;
        private bool _LoadBalancerVpcEndpointSpecified = false;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SiteInfo> _SiteInfos;
        private bool _SiteInfosSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.DhcpConfig _DhcpConfig;
        private bool _DhcpConfigSpecified = false;
        /// <summary>
        /// Revision defaults to 0 when omitted. Rely on _RevisionSpecified, not on the value, to
        /// tell whether the caller supplied it.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified = false;
        private System.Collections.Generic.List<string> _PrivateIps;
        private bool _PrivateIpsSpecified = false;
        private string _DefaultGatewayPath;
        private bool _DefaultGatewayPathSpecified = false;
        private string _ShortId;
        private bool _ShortIdSpecified = false;
        private string _Id;
        private bool _IdSpecified = false;
        private System.Collections.Generic.List<string> _ExternalIpv4Blocks;
        private bool _ExternalIpv4BlocksSpecified = false;
        private System.Collections.Generic.List<string> _Ipv6ProfilePaths;
        private bool _Ipv6ProfilePathsSpecified = false;
        /// <summary>
        /// Init from Description property on EvteTo.Policy.Model.Vpc
        /// Copied from Resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true;}
        }

        /// <summary>
        /// Init from Self property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true;}
        }

        /// <summary>
        /// Init from ServiceGateway property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ServiceGateway ServiceGateway
        {
            get { return _ServiceGateway; }
            set { _ServiceGateway = value; _ServiceGatewaySpecified = true;}
        }

        /// <summary>
        /// Init from VpcServiceProfile property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public string VpcServiceProfile
        {
            get { return _VpcServiceProfile; }
            set { _VpcServiceProfile = value; _VpcServiceProfileSpecified = true;}
        }

        /// <summary>
        /// Init from Limits property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Limits
        {
            get { return _Limits; }
            set { _Limits = value; _LimitsSpecified = true;}
        }

        /// <summary>
        /// Init from PrivateIpv4Blocks property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> PrivateIpv4Blocks
        {
            get { return _PrivateIpv4Blocks; }
            set { _PrivateIpv4Blocks = value; _PrivateIpv4BlocksSpecified = true;}
        }

        /// <summary>
        /// Init from DisplayName property on EvteTo.Policy.Model.Vpc
        /// Copied from Resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true;}
        }

        /// <summary>
        /// Init from Children property on EvteTo.Policy.Model.Vpc
        /// Copied from Resource
        /// 
        /// Set embedded child objects, such as partial realization status or last realization status for
        /// objects on remote sites
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true;}
        }

        /// <summary>
        /// Init from Tags property on EvteTo.Policy.Model.Vpc
        /// Copied from Resource
        ///
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true;}
        }

        /// <summary>
        /// Init from IpAddressType property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Vpc.IpAddressTypeEnum IpAddressType
        {
            get { return _IpAddressType; }
            set { _IpAddressType = value; _IpAddressTypeSpecified = true;}
        }

        /// <summary>
        /// Init from ResourceType property on EvteTo.Policy.Model.Vpc
        /// Copied from PolicyClusterEntity
        /// 
        /// Describes the resource type. Type property should be the first property in the payload.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true;}
        }

        /// <summary>
        /// Init from ActivateDefaultDfwRules property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool ActivateDefaultDfwRules
        {
            get { return _ActivateDefaultDfwRules; }
            set { _ActivateDefaultDfwRules = value; _ActivateDefaultDfwRulesSpecified = true;}
        }

        /// <summary>
        /// Init from SubnetProfiles property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SubnetProfiles SubnetProfiles
        {
            get { return _SubnetProfiles; }
            set { _SubnetProfiles = value; _SubnetProfilesSpecified = true;}
        }

        /// <summary>
        /// Init from LoadBalancerVpcEndpoint property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LoadBalancerVPCEndpoint LoadBalancerVpcEndpoint
        {
            get { return _LoadBalancerVpcEndpoint; }
            set { _LoadBalancerVpcEndpoint = value; _LoadBalancerVpcEndpointSpecified = true;}
        }

        /// <summary>
        /// Init from SiteInfos property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SiteInfo> SiteInfos
        {
            get { return _SiteInfos; }
            set { _SiteInfos = value; _SiteInfosSpecified = true;}
        }

        /// <summary>
        /// Init from DhcpConfig property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.DhcpConfig DhcpConfig
        {
            get { return _DhcpConfig; }
            set { _DhcpConfig = value; _DhcpConfigSpecified = true;}
        }

        /// <summary>
        /// Init from Revision property on EvteTo.Policy.Model.Vpc
        /// Copied from Resource
        /// 
        /// Indicates the current revision number of the object as seen by NSX-T API server. This
        /// attribute can be used for resource synchronization between client and server.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true;}
        }

        /// <summary>
        /// Init from PrivateIps property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> PrivateIps
        {
            get { return _PrivateIps; }
            set { _PrivateIps = value; _PrivateIpsSpecified = true;}
        }

        /// <summary>
        /// Init from DefaultGatewayPath property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DefaultGatewayPath
        {
            get { return _DefaultGatewayPath; }
            set { _DefaultGatewayPath = value; _DefaultGatewayPathSpecified = true;}
        }

        /// <summary>
        /// Init from ShortId property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ShortId
        {
            get { return _ShortId; }
            set { _ShortId = value; _ShortIdSpecified = true;}
        }

        /// <summary>
        /// Init from Id property on EvteTo.Policy.Model.Vpc
        /// Copied from Resource
        /// 
        /// Unique identifier of this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true;}
        }

        /// <summary>
        /// Init from ExternalIpv4Blocks property on EvteTo.Policy.Model.Vpc
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> ExternalIpv4Blocks
        {
            get { return _ExternalIpv4Blocks; }
            set { _ExternalIpv4Blocks = value; _ExternalIpv4BlocksSpecified = true;}
        }

        /// <summary>
        /// Init from Ipv6ProfilePaths property on EvteTo.Policy.Model.Vpc
        /// 
        /// By default, IPv6 NDRA and IPv6 DAD would be enabled on VPC subnets.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Ipv6ProfilePaths
        {
            get { return _Ipv6ProfilePaths; }
            set { _Ipv6ProfilePaths = value; _Ipv6ProfilePathsSpecified = true;}
        }

        /// <summary>
        /// Runs once per pipeline record and creates a new Vpc each time, so objects from different
        /// records never share state.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Vpc");
            EvteTo.Bindings.Nsx.Policy.Model.Vpc response = new EvteTo.Bindings.Nsx.Policy.Model.Vpc();
            if (_DescriptionSpecified)
            {
                response.Description = Description;
            }
            if (_SelfSpecified)
            {
                response.Self = Self;
            }
            if (_ServiceGatewaySpecified)
            {
                response.ServiceGateway = ServiceGateway;
            }
            if (_VpcServiceProfileSpecified)
            {
                response.VpcServiceProfile = VpcServiceProfile;
            }
            if (_LimitsSpecified)
            {
                response.Limits = Limits;
            }
            if (_PrivateIpv4BlocksSpecified)
            {
                response.PrivateIpv4Blocks = PrivateIpv4Blocks;
            }
            if (_DisplayNameSpecified)
            {
                response.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                response.Children = Children;
            }
            if (_TagsSpecified)
            {
                response.Tags = Tags;
            }
            if (_IpAddressTypeSpecified)
            {
                response.IpAddressType = IpAddressType;
            }
            if (_ResourceTypeSpecified)
            {
                response.ResourceType = ResourceType;
            }
            if (_ActivateDefaultDfwRulesSpecified)
            {
                response.ActivateDefaultDfwRules = ActivateDefaultDfwRules;
            }
            if (_SubnetProfilesSpecified)
            {
                response.SubnetProfiles = SubnetProfiles;
            }
            if (_LoadBalancerVpcEndpointSpecified)
            {
                response.LoadBalancerVpcEndpoint = LoadBalancerVpcEndpoint;
            }
            if (_SiteInfosSpecified)
            {
                response.SiteInfos = SiteInfos;
            }
            if (_DhcpConfigSpecified)
            {
                response.DhcpConfig = DhcpConfig;
            }
            if (_RevisionSpecified)
            {
                response.Revision = Revision;
            }
            if (_PrivateIpsSpecified)
            {
                response.PrivateIps = PrivateIps;
            }
            if (_DefaultGatewayPathSpecified)
            {
                response.DefaultGatewayPath = DefaultGatewayPath;
            }
            if (_ShortIdSpecified)
            {
                response.ShortId = ShortId;
            }
            if (_IdSpecified)
            {
                response.Id = Id;
            }
            if (_ExternalIpv4BlocksSpecified)
            {
                response.ExternalIpv4Blocks = ExternalIpv4Blocks;
            }
            if (_Ipv6ProfilePathsSpecified)
            {
                response.Ipv6ProfilePaths = Ipv6ProfilePaths;
            }
            // A null result and an empty result are both treated as success.
            var valResult = response.Validate();
            if (valResult != null && valResult.Any())
            {
                // Each failure is reported as a separate non-terminating InvalidArgument error,
                // with the validation result as its target. The caller sees every problem rather
                // than only the first.
                foreach(IValidationResult err in valResult)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", ErrorCategory.InvalidArgument, err));
                }
                // The terminating ArgumentException comes only after every error has been written.
                // It guarantees that an invalid Vpc is never passed on by WriteObject.
                throw new System.ArgumentException();
            }
            WriteObject(response);
        }
    }
}
