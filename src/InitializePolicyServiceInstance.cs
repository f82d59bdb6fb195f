/*
 * Five PowerShell cmdlets build NSX policy model objects locally from named parameters, with no
 * server call. Each property setter runs during parameter binding, before ProcessRecord. It stores
 * the value and raises a private flag, and ProcessRecord reads those flags. Only the bound values
 * are copied onto a new model object, so the object's own defaults survive for everything else.
 * The object's Validate result then decides the outcome. The cmdlet either writes the object to
 * the pipeline, or reports every validation message as an error and then stops with a terminating
 * exception. The classes share no state with one another.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
using System;
using System.ComponentModel;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Types = EvteTo.Bindings.Nsx.Policy.Model;


    /// <summary>
    /// Output object for Initialize-PolicyServiceInstance
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyServiceInstance", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceInstance))]
    public class InitializePolicyServiceInstance : PSCmdlet
    {

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            // Returns the stored field whether or not binding happened, so an unbound parameter
            // reads as null here. ProcessRecord therefore tests the flag rather than testing the
            // value for null.
            get { return this._Description;}
            // Raises the flag on any binding, including an explicit -Description $null. In that
            // case ProcessRecord still assigns null to the result instead of leaving the result's
            // own default in place.
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        /// <summary>
        /// Backing field for the parameter; it stays null until PowerShell calls the setter.
        /// </summary>
        private string _Description;
        /// <summary>
        /// Presence flag paired with the field above. Nothing in the class clears it, so once set
        /// it stays true for the life of this cmdlet instance.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string PrimarySubnetMask
        {
            // The mask is kept as the text that was typed; no format check happens in this class,
            // so any rejection of a malformed mask can only surface from Validate after
            // assignment.
            get { return this._PrimarySubnetMask;}
            set { this._PrimarySubnetMask = value; this._PrimarySubnetMaskSpecified = true; }
        }

        private string _PrimarySubnetMask;
        private bool _PrimarySubnetMaskSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string PrimaryGatewayAddress
        {
            // Same pass-through rule as the subnet mask: the address string is stored unparsed and
            // is only judged, if at all, by Validate.
            get { return this._PrimaryGatewayAddress;}
            set { this._PrimaryGatewayAddress = value; this._PrimaryGatewayAddressSpecified = true; }
        }

        private string _PrimaryGatewayAddress;
        private bool _PrimaryGatewayAddressSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Attribute> Attributes
        {
            // One of seven mandatory parameters in this cmdlet. PowerShell will not reach
            // ProcessRecord until each is bound: it prompts in an interactive session and fails
            // binding otherwise. By default it also rejects a null or empty value for a mandatory
            // parameter.
            get { return this._Attributes;}
            // For mandatory parameters the flag is set by binding in every normal call, yet
            // ProcessRecord still reads it the same way as for optional ones, keeping all
            // assignments on one pattern.
            set { this._Attributes = value; this._AttributesSpecified = true; }
        }

        /// <summary>
        /// Holds the list reference handed over by binding; this class keeps the reference as given
        /// and makes no copy of its own.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Attribute> _Attributes;
        private bool _AttributesSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string ComputeId
        {
            // Mandatory identifier passed through as text; binding guarantees it is present, but
            // its content is not checked here.
            get { return this._ComputeId;}
            set { this._ComputeId = value; this._ComputeIdSpecified = true; }
        }

        private string _ComputeId;
        private bool _ComputeIdSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string SecondarySubnetMask
        {
            // Optional counterpart of the primary mask, stored and gated in exactly the same way.
            get { return this._SecondarySubnetMask;}
            set { this._SecondarySubnetMask = value; this._SecondarySubnetMaskSpecified = true; }
        }

        private string _SecondarySubnetMask;
        private bool _SecondarySubnetMaskSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            // Takes a whole SelfResourceLink object rather than a string, so the caller must build
            // or obtain that object first; it is assigned to the result by reference.
            get { return this._Self;}
            set { this._Self = value; this._SelfSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string StorageId
        {
            // Mandatory like ComputeId: present after binding, content unchecked until Validate
            // runs.
            get { return this._StorageId;}
            set { this._StorageId = value; this._StorageIdSpecified = true; }
        }

        private string _StorageId;
        private bool _StorageIdSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string SecondaryInterfaceNetwork
        {
            // Optional secondary-interface setting; omitted, the result keeps whatever value its
            // constructor gave it.
            get { return this._SecondaryInterfaceNetwork;}
            set { this._SecondaryInterfaceNetwork = value; this._SecondaryInterfaceNetworkSpecified = true; }
        }

        private string _SecondaryInterfaceNetwork;
        private bool _SecondaryInterfaceNetworkSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string SecondaryGatewayAddress
        {
            get { return this._SecondaryGatewayAddress;}
            set { this._SecondaryGatewayAddress = value; this._SecondaryGatewayAddressSpecified = true; }
        }

        private string _SecondaryGatewayAddress;
        private bool _SecondaryGatewayAddressSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            // Display name is optional and free text; no length or character rule is applied in
            // this class.
            get { return this._DisplayName;}
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public Types.BasePolicyServiceInstance.DeploymentModeEnum DeploymentMode
        {
            // PowerShell converts a member name typed on the command line into this enum and fails
            // binding for an unknown name, before this setter is ever called.
            get { return this._DeploymentMode;}
            // The flag matters most for enums. An unbound enum field holds the member whose value
            // is 0, which looks exactly like an explicit choice of that member. Only the flag lets
            // ProcessRecord tell the two apart.
            set { this._DeploymentMode = value; this._DeploymentModeSpecified = true; }
        }

        /// <summary>
        /// Defaults to the enum's zero value until bound; ProcessRecord copies it only when the
        /// flag below is true.
        /// </summary>
        private Types.BasePolicyServiceInstance.DeploymentModeEnum _DeploymentMode;
        private bool _DeploymentModeSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            // Optional list of child configuration resources, assigned to the result as one
            // reference when bound.
            get { return this._Children;}
            set { this._Children = value; this._ChildrenSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public Types.BasePolicyServiceInstance.TransportTypeEnum TransportType
        {
            // Second enum parameter taken from BasePolicyServiceInstance; it follows the same
            // zero-value rule as DeploymentMode.
            get { return this._TransportType;}
            set { this._TransportType = value; this._TransportTypeSpecified = true; }
        }

        private Types.BasePolicyServiceInstance.TransportTypeEnum _TransportType;
        private bool _TransportTypeSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceInstance.FailurePolicyEnum FailurePolicy
        {
            // This enum is declared on the PolicyServiceInstance model itself, unlike the two
            // enums above that come from BasePolicyServiceInstance; both are reached through the
            // same namespace that the Types alias names.
            get { return this._FailurePolicy;}
            set { this._FailurePolicy = value; this._FailurePolicySpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceInstance.FailurePolicyEnum _FailurePolicy;
        private bool _FailurePolicySpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            // Optional tag list; when unbound, ProcessRecord never touches the result's Tags
            // property.
            get { return this._Tags;}
            set { this._Tags = value; this._TagsSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string PrimaryInterfaceMgmtIp
        {
            // Mandatory primary management address, kept as text; the secondary address further
            // down is optional.
            get { return this._PrimaryInterfaceMgmtIp;}
            set { this._PrimaryInterfaceMgmtIp = value; this._PrimaryInterfaceMgmtIpSpecified = true; }
        }

        private string _PrimaryInterfaceMgmtIp;
        private bool _PrimaryInterfaceMgmtIpSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string DeploymentTemplateName
        {
            // Mandatory template name. Together with DeploymentSpecName and PartnerServiceName it
            // must be bound for the cmdlet to run at all.
            get { return this._DeploymentTemplateName;}
            set { this._DeploymentTemplateName = value; this._DeploymentTemplateNameSpecified = true; }
        }

        private string _DeploymentTemplateName;
        private bool _DeploymentTemplateNameSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            // Free-text resource type; no value is forced or filled in here, so the result's own
            // default stands unless the caller supplies one.
            get { return this._ResourceType;}
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string SecondaryPortgroupId
        {
            // Optional secondary port group identifier, passed through unchanged when bound.
            get { return this._SecondaryPortgroupId;}
            set { this._SecondaryPortgroupId = value; this._SecondaryPortgroupIdSpecified = true; }
        }

        private string _SecondaryPortgroupId;
        private bool _SecondaryPortgroupIdSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string DeploymentSpecName
        {
            // Mandatory spec name; binding guarantees presence only, not that the name matches
            // anything.
            get { return this._DeploymentSpecName;}
            set { this._DeploymentSpecName = value; this._DeploymentSpecNameSpecified = true; }
        }

        private string _DeploymentSpecName;
        private bool _DeploymentSpecNameSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string PrimaryPortgroupId
        {
            // Optional primary port group identifier; nothing links it to PrimaryInterfaceNetwork
            // in this class.
            get { return this._PrimaryPortgroupId;}
            set { this._PrimaryPortgroupId = value; this._PrimaryPortgroupIdSpecified = true; }
        }

        private string _PrimaryPortgroupId;
        private bool _PrimaryPortgroupIdSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            // Typed as int, so PowerShell must convert the argument: -Revision 3 binds 3, and a
            // value that cannot become an int fails binding before this getter or setter is
            // involved.
            get { return this._Revision;}
            // Worked case: -Revision 0 sets the flag, so ProcessRecord assigns 0 to the result.
            // Omitting -Revision leaves the field at 0 too, but the flag stays false, so the
            // assignment is skipped and the result keeps its own value.
            set { this._Revision = value; this._RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string SecondaryInterfaceMgmtIp
        {
            // Optional secondary management address; no pairing with SecondaryInterfaceNetwork is
            // enforced here.
            get { return this._SecondaryInterfaceMgmtIp;}
            set { this._SecondaryInterfaceMgmtIp = value; this._SecondaryInterfaceMgmtIpSpecified = true; }
        }

        private string _SecondaryInterfaceMgmtIp;
        private bool _SecondaryInterfaceMgmtIpSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ContextId
        {
            // Optional context identifier, copied only when bound.
            get { return this._ContextId;}
            set { this._ContextId = value; this._ContextIdSpecified = true; }
        }

        private string _ContextId;
        private bool _ContextIdSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            // Optional identifier for the new object; when unbound, the result's Id is left
            // exactly as the model constructor set it.
            get { return this._Id;}
            set { this._Id = value; this._IdSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string PartnerServiceName
        {
            // Last of the seven mandatory parameters; the rest of the twenty-eight are optional.
            get { return this._PartnerServiceName;}
            set { this._PartnerServiceName = value; this._PartnerServiceNameSpecified = true; }
        }

        private string _PartnerServiceName;
        private bool _PartnerServiceNameSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceInstance</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string PrimaryInterfaceNetwork
        {
            // Optional primary network setting; it is handled by the final copy step before
            // validation.
            get { return this._PrimaryInterfaceNetwork;}
            set { this._PrimaryInterfaceNetwork = value; this._PrimaryInterfaceNetworkSpecified = true; }
        }

        private string _PrimaryInterfaceNetwork;
        private bool _PrimaryInterfaceNetworkSpecified;

        /// <summary>
        /// Runs after binding, once when there is no pipeline input. It builds one object, copies
        /// in only the flagged parameters, validates the object, and then either emits it or
        /// reports the problems and throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written only when debug output is enabled, for example with -Debug, so a normal call
            // shows nothing.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceInstance");
            // A fresh object is made on every call, so no earlier output object is reused or
            // changed.
            Types.PolicyServiceInstance result = new Types.PolicyServiceInstance();
            // Every block below follows one rule: copy a value only if the caller bound it.
            // Unbound properties therefore keep the model's constructor defaults rather than being
            // overwritten with null, 0 or an enum's zero member.
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_PrimarySubnetMaskSpecified)
            {
                result.PrimarySubnetMask = PrimarySubnetMask;
            }
            if (_PrimaryGatewayAddressSpecified)
            {
                result.PrimaryGatewayAddress = PrimaryGatewayAddress;
            }
            // Mandatory parameters go through the same gate; after a successful binding their
            // flags are already true, so these branches always run.
            if (_AttributesSpecified)
            {
                result.Attributes = Attributes;
            }
            if (_ComputeIdSpecified)
            {
                result.ComputeId = ComputeId;
            }
            if (_SecondarySubnetMaskSpecified)
            {
                result.SecondarySubnetMask = SecondarySubnetMask;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_StorageIdSpecified)
            {
                result.StorageId = StorageId;
            }
            if (_SecondaryInterfaceNetworkSpecified)
            {
                result.SecondaryInterfaceNetwork = SecondaryInterfaceNetwork;
            }
            if (_SecondaryGatewayAddressSpecified)
            {
                result.SecondaryGatewayAddress = SecondaryGatewayAddress;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            // This flag is what keeps an unbound enum from silently forcing its zero member onto
            // the result.
            if (_DeploymentModeSpecified)
            {
                result.DeploymentMode = DeploymentMode;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TransportTypeSpecified)
            {
                result.TransportType = TransportType;
            }
            if (_FailurePolicySpecified)
            {
                result.FailurePolicy = FailurePolicy;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_PrimaryInterfaceMgmtIpSpecified)
            {
                result.PrimaryInterfaceMgmtIp = PrimaryInterfaceMgmtIp;
            }
            if (_DeploymentTemplateNameSpecified)
            {
                result.DeploymentTemplateName = DeploymentTemplateName;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SecondaryPortgroupIdSpecified)
            {
                result.SecondaryPortgroupId = SecondaryPortgroupId;
            }
            if (_DeploymentSpecNameSpecified)
            {
                result.DeploymentSpecName = DeploymentSpecName;
            }
            if (_PrimaryPortgroupIdSpecified)
            {
                result.PrimaryPortgroupId = PrimaryPortgroupId;
            }
            // Applies the Revision rule worked above: an explicit 0 is copied and an omitted value
            // is not.
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_SecondaryInterfaceMgmtIpSpecified)
            {
                result.SecondaryInterfaceMgmtIp = SecondaryInterfaceMgmtIp;
            }
            if (_ContextIdSpecified)
            {
                result.ContextId = ContextId;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_PartnerServiceNameSpecified)
            {
                result.PartnerServiceName = PartnerServiceName;
            }
            if (_PrimaryInterfaceNetworkSpecified)
            {
                // Last copy; the object now holds every bound parameter and nothing else from this
                // cmdlet.
                result.PrimaryInterfaceNetwork = PrimaryInterfaceNetwork;
            }
            // Whatever Validate returns is checked for null and emptiness below.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                // Each reported entry becomes its own error record, so a caller sees every problem
                // rather than only the first.
                foreach (var item in validationResult)
                {
                    // Each entry's ErrorMessage is wrapped in an ArgumentException and written as
                    // a non-terminating error in the InvalidArgument category, with the entry
                    // itself attached as the target object. Execution continues with the next
                    // entry.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // After all messages are written, this terminating exception stops the cmdlet so
                // WriteObject below is never reached. The exception has no message of its own, so
                // the details live only in the error records written above.
                throw new ArgumentException();
            }
            // Reached only when Validate reported nothing; exactly one object goes to the
            // pipeline.
            WriteObject(result);
        }

    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
using System;
using System.ComponentModel;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Types = EvteTo.Bindings.Nsx.Policy.Model;


    /// <summary>
    /// Output object for Initialize-PolicyServiceProfile
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyServiceProfile", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceProfile))]
    public class InitializePolicyServiceProfile : PSCmdlet
    {

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            // All twelve parameters of this cmdlet are optional. A bare call binds nothing, every
            // flag stays false, and ProcessRecord validates an object holding only its
            // constructor's defaults.
            get { return this._Description;}
            // Setting the value also sets the flag, so an explicit $null is still copied to the
            // result.
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Attribute> Attributes
        {
            // Optional here, unlike the mandatory Attributes of the service-instance cmdlet; an
            // unbound list leaves the result's property untouched.
            get { return this._Attributes;}
            set { this._Attributes = value; this._AttributesSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Attribute> _Attributes;
        private bool _AttributesSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            // Takes a prepared SelfResourceLink object, assigned by reference when bound.
            get { return this._Self;}
            set { this._Self = value; this._SelfSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get { return this._DisplayName;}
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return this._Children;}
            set { this._Children = value; this._ChildrenSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags;}
            set { this._Tags = value; this._TagsSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceProfile.RedirectionActionEnum RedirectionAction
        {
            // Enum on the PolicyServiceProfile model; unknown member names fail at binding. The
            // flag separates an explicit choice of the zero-valued member from no choice.
            get { return this._RedirectionAction;}
            set { this._RedirectionAction = value; this._RedirectionActionSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceProfile.RedirectionActionEnum _RedirectionAction;
        private bool _RedirectionActionSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string VendorTemplateName
        {
            // Vendor template name and key are independent parameters; nothing here requires both
            // or checks that they agree.
            get { return this._VendorTemplateName;}
            set { this._VendorTemplateName = value; this._VendorTemplateNameSpecified = true; }
        }

        private string _VendorTemplateName;
        private bool _VendorTemplateNameSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get { return this._ResourceType;}
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string VendorTemplateKey
        {
            // Optional key, passed through as text when bound.
            get { return this._VendorTemplateKey;}
            set { this._VendorTemplateKey = value; this._VendorTemplateKeySpecified = true; }
        }

        private string _VendorTemplateKey;
        private bool _VendorTemplateKeySpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            // Same int rule as elsewhere: an explicit 0 is copied, while an omitted Revision
            // leaves the result's value alone.
            get { return this._Revision;}
            set { this._Revision = value; this._RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyServiceProfile</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get { return this._Id;}
            set { this._Id = value; this._IdSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Same flow as the other cmdlets: a new profile object, gated copies, Validate, then
        /// output or errors followed by a throw.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug-only trace naming the model type being built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceProfile");
            Types.PolicyServiceProfile result = new Types.PolicyServiceProfile();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_AttributesSpecified)
            {
                result.Attributes = Attributes;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            // Copies the enum only when bound, avoiding an implicit zero-member value.
            if (_RedirectionActionSpecified)
            {
                result.RedirectionAction = RedirectionAction;
            }
            if (_VendorTemplateNameSpecified)
            {
                result.VendorTemplateName = VendorTemplateName;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_VendorTemplateKeySpecified)
            {
                result.VendorTemplateKey = VendorTemplateKey;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // If Validate finds no problem with an object built from defaults alone, a call with
            // no parameters still produces output.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var item in validationResult)
                {
                    // One non-terminating InvalidArgument record per reported entry, with the
                    // entry kept as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Ends the cmdlet with a terminating error after all records are out; no partial
                // object is emitted.
                throw new ArgumentException();
            }
            // Emits the validated profile as a single pipeline object.
            WriteObject(result);
        }

    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
using System;
using System.ComponentModel;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Types = EvteTo.Bindings.Nsx.Policy.Model;


    /// <summary>
    /// Output object for Initialize-PolicySIExcludeList
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicySIExcludeList", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicySIExcludeList))]
    public class InitializePolicySIExcludeList : PSCmdlet
    {

        /// <summary>
        /// <para type="description">Initializing PolicySIExcludeList</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            // Nine parameters here, and only Members is mandatory.
            get { return this._Description;}
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIExcludeList</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            // Optional link object, assigned by reference when bound.
            get { return this._Self;}
            set { this._Self = value; this._SelfSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIExcludeList</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get { return this._DisplayName;}
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIExcludeList</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return this._Children;}
            set { this._Children = value; this._ChildrenSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIExcludeList</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags;}
            set { this._Tags = value; this._TagsSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIExcludeList</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get { return this._ResourceType;}
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIExcludeList</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            // Int parameter with the same explicit-zero versus omitted rule as the other cmdlets.
            get { return this._Revision;}
            set { this._Revision = value; this._RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIExcludeList</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get { return this._Id;}
            set { this._Id = value; this._IdSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIExcludeList</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<string> Members
        {
            // The only mandatory parameter here. Array syntax such as -Members a,b binds a
            // two-element list, and PowerShell by default refuses a null or empty collection for a
            // mandatory parameter.
            get { return this._Members;}
            // Even though binding always sets this flag, ProcessRecord still gates the copy on it
            // like the optional ones.
            set { this._Members = value; this._MembersSpecified = true; }
        }

        private List<string> _Members;
        private bool _MembersSpecified;

        /// <summary>
        /// Builds the exclude-list object from the bound parameters, validates it, and emits it or
        /// reports every problem and throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Visible only with debug output turned on.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicySIExcludeList");
            Types.PolicySIExcludeList result = new Types.PolicySIExcludeList();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // Members is copied last, after the optional properties; the copies do not depend on
            // one another's values in this method.
            if (_MembersSpecified)
            {
                result.Members = Members;
            }
            // Validation runs only after all bound values, including Members, are on the object.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var item in validationResult)
                {
                    // Each entry is reported separately as an InvalidArgument error carrying the
                    // entry as its target.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Terminates after reporting, so no object is written when any entry was returned.
                throw new ArgumentException();
            }
            // Single output object on success.
            WriteObject(result);
        }

    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
using System;
using System.ComponentModel;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Types = EvteTo.Bindings.Nsx.Policy.Model;


    /// <summary>
    /// Output object for Initialize-PolicySIStatusConfiguration
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicySIStatusConfiguration", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicySIStatusConfiguration))]
    public class InitializePolicySIStatusConfiguration : PSCmdlet
    {

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get { return this._Description;}
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return this._Self;}
            set { this._Self = value; this._SelfSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get { return this._DisplayName;}
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return this._Children;}
            set { this._Children = value; this._ChildrenSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags;}
            set { this._Tags = value; this._TagsSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get { return this._ResourceType;}
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get { return this._Revision;}
            set { this._Revision = value; this._RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get { return this._Id;}
            set { this._Id = value; this._IdSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool EastWestEnabled
        {
            // A plain bool, not a switch: the caller must give a value, as in -EastWestEnabled
            // $false. That explicit false sets the flag and is copied, while omitting the
            // parameter copies nothing.
            get { return this._EastWestEnabled;}
            // Without this flag an unbound false would be indistinguishable from a requested
            // false.
            set { this._EastWestEnabled = value; this._EastWestEnabledSpecified = true; }
        }

        private bool _EastWestEnabled;
        private bool _EastWestEnabledSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicySIStatusConfiguration</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool NorthSouthEnabled
        {
            // Same bool rule as EastWestEnabled; the two settings are copied independently, and
            // any combination of true, false or unbound is allowed here.
            get { return this._NorthSouthEnabled;}
            set { this._NorthSouthEnabled = value; this._NorthSouthEnabledSpecified = true; }
        }

        private bool _NorthSouthEnabled;
        private bool _NorthSouthEnabledSpecified;

        /// <summary>
        /// Builds the status-configuration object, copies only the bound values, then validates it
        /// and emits it or reports and throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug-only trace of the model type being created.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicySIStatusConfiguration");
            Types.PolicySIStatusConfiguration result = new Types.PolicySIStatusConfiguration();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // Copies the bound value, true or false; skipped only when the parameter was never
            // given.
            if (_EastWestEnabledSpecified)
            {
                result.EastWestEnabled = EastWestEnabled;
            }
            // Same gate for the second bool, the last value copied before validation.
            if (_NorthSouthEnabledSpecified)
            {
                result.NorthSouthEnabled = NorthSouthEnabled;
            }
            // Validation sees the object after both enabled settings are applied.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var item in validationResult)
                {
                    // Writes one InvalidArgument error per entry before stopping.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // The terminating throw prevents any object from reaching the pipeline after
                // errors were written.
                throw new ArgumentException();
            }
            // Emits the status configuration when nothing was reported.
            WriteObject(result);
        }

    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
using System;
using System.ComponentModel;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Types = EvteTo.Bindings.Nsx.Policy.Model;


    /// <summary>
    /// Output object for Initialize-PolicyStaticRouteAdvertisement
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyStaticRouteAdvertisement", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyStaticRouteAdvertisement))]
    public class InitializePolicyStaticRouteAdvertisement : PSCmdlet
    {

        /// <summary>
        /// <para type="description">Initializing PolicyStaticRouteAdvertisement</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule> AdvertisementRules
        {
            // One of only two parameters, both optional; with neither bound, the result keeps its
            // constructor defaults entirely.
            get { return this._AdvertisementRules;}
            set { this._AdvertisementRules = value; this._AdvertisementRulesSpecified = true; }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule> _AdvertisementRules;
        private bool _AdvertisementRulesSpecified;

        /// <summary>
        /// <para type="description">Initializing PolicyStaticRouteAdvertisement</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> InFilterPrefixList
        {
            // List of strings bound from array syntax, such as -InFilterPrefixList a,b, and
            // assigned to the result as one reference.
            get { return this._InFilterPrefixList;}
            set { this._InFilterPrefixList = value; this._InFilterPrefixListSpecified = true; }
        }

        private List<string> _InFilterPrefixList;
        private bool _InFilterPrefixListSpecified;

        /// <summary>
        /// Builds the route-advertisement object from at most two lists, validates it, and emits it
        /// or reports and throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyStaticRouteAdvertisement");
            Types.PolicyStaticRouteAdvertisement result = new Types.PolicyStaticRouteAdvertisement();
            // The filter list is copied before the rules, the reverse of the order the properties
            // are declared in; each copy is gated only by its own flag.
            if (_InFilterPrefixListSpecified)
            {
                result.InFilterPrefixList = InFilterPrefixList;
            }

            // Rules are assigned as the bound list reference when present.
            if (_AdvertisementRulesSpecified)
            {
                result.AdvertisementRules = AdvertisementRules;
            }

            // Validation covers whichever of the two lists were supplied, along with the object's
            // defaults.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var item in validationResult)
                {
                    // Each entry becomes a separate non-terminating InvalidArgument record with
                    // the entry attached.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Stops the cmdlet after all records are written, so nothing is emitted on
                // failure.
                throw new ArgumentException();
            }
            // Writes the single validated object to the pipeline.
            WriteObject(result);
        }

    }
}
