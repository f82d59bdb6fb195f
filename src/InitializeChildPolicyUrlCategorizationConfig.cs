// WARNING! DO NOT EDIT THIS GENERATED FILE!
//##########################################################################

using System;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    ///<summary>
    /// Initialize the Cmdlet for PolicyUrlCategorizationConfig
    ///</summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyUrlCategorizationConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyUrlCategorizationConfig))]
    public class InitializeChildPolicyUrlCategorizationConfig : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get { return _MarkForOverride;}
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter;}
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = true)]
        public PolicyUrlCategorizationConfig PolicyUrlCategorizationConfig {
            get { return _PolicyUrlCategorizationConfig;}
            set { _PolicyUrlCategorizationConfig = value; _PolicyUrlCategorizationConfigSpecified = true; }
        }
        private PolicyUrlCategorizationConfig _PolicyUrlCategorizationConfig;
        private bool _PolicyUrlCategorizationConfigSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        protected override void ProcessRecord()
        {
            // Create the empty object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyUrlCategorizationConfig");
            ChildPolicyUrlCategorizationConfig obj = new ChildPolicyUrlCategorizationConfig();
            if (_DescriptionSpecified)
            {
                obj.Description = this.Description;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = this.ResourceType;
            }
            if (_PolicyUrlCategorizationConfigSpecified)
            {
                obj.PolicyUrlCategorizationConfig = this.PolicyUrlCategorizationConfig;
            }
            if (_SelfSpecified)
            {
                obj.Self = this.Self;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = this.Revision;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = this.DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = this.Id;
            }
            if (_TagsSpecified)
            {
                obj.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = this.MarkedForDelete;
            }
            IEnumerable<IValidationResult> errors = obj.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
    ///<summary>
    /// Initialize the Cmdlet for PolicyVpcNatRule
    ///</summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyVpcNatRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyVpcNatRule))]
    public class InitializeChildPolicyVpcNatRule : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get { return _MarkForOverride;}
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter;}
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        [Parameter(Mandatory = true)]
        public PolicyVpcNatRule PolicyVpcNatRule {
            get { return _PolicyVpcNatRule;}
            set { _PolicyVpcNatRule = value; _PolicyVpcNatRuleSpecified = true; }
        }
        private PolicyVpcNatRule _PolicyVpcNatRule;
        private bool _PolicyVpcNatRuleSpecified;
        protected override void ProcessRecord()
        {
            // Create the empty object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyVpcNatRule");
            ChildPolicyVpcNatRule obj = new ChildPolicyVpcNatRule();
            if (_DescriptionSpecified)
            {
                obj.Description = this.Description;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified)
            {
                obj.Self = this.Self;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = this.Revision;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = this.DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = this.Id;
            }
            if (_TagsSpecified)
            {
                obj.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = this.MarkedForDelete;
            }
            if (_PolicyVpcNatRuleSpecified)
            {
                obj.PolicyVpcNatRule = this.PolicyVpcNatRule;
            }
            IEnumerable<IValidationResult> errors = obj.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
    ///<summary>
    /// Initialize the Cmdlet for PolicyVtepHAHostSwitchProfile
    ///</summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyVtepHAHostSwitchProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyVtepHAHostSwitchProfile))]
    public class InitializeChildPolicyVtepHAHostSwitchProfile : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get { return _MarkForOverride;}
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter;}
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = true)]
        public PolicyVtepHAHostSwitchProfile PolicyVtepHAHostSwitchProfile {
            get { return _PolicyVtepHAHostSwitchProfile;}
            set { _PolicyVtepHAHostSwitchProfile = value; _PolicyVtepHAHostSwitchProfileSpecified = true; }
        }
        private PolicyVtepHAHostSwitchProfile _PolicyVtepHAHostSwitchProfile;
        private bool _PolicyVtepHAHostSwitchProfileSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        protected override void ProcessRecord()
        {
            // Create the empty object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyVtepHAHostSwitchProfile");
            ChildPolicyVtepHAHostSwitchProfile obj = new ChildPolicyVtepHAHostSwitchProfile();
            if (_DescriptionSpecified)
            {
                obj.Description = this.Description;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified)
            {
                obj.Self = this.Self;
            }
            if (_PolicyVtepHAHostSwitchProfileSpecified)
            {
                obj.PolicyVtepHAHostSwitchProfile = this.PolicyVtepHAHostSwitchProfile;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = this.Revision;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = this.DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = this.Id;
            }
            if (_TagsSpecified)
            {
                obj.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = this.MarkedForDelete;
            }
            IEnumerable<IValidationResult> errors = obj.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
    ///<summary>
    /// Initialize the Cmdlet for PortDiscoveryProfileBindingMap
    ///</summary>
    [Cmdlet(VerbsData.Initialize, "ChildPortDiscoveryProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPortDiscoveryProfileBindingMap))]
    public class InitializeChildPortDiscoveryProfileBindingMap : PSCmdlet
    {
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public PortDiscoveryProfileBindingMap PortDiscoveryProfileBindingMap {
            get { return _PortDiscoveryProfileBindingMap;}
            set { _PortDiscoveryProfileBindingMap = value; _PortDiscoveryProfileBindingMapSpecified = true; }
        }
        private PortDiscoveryProfileBindingMap _PortDiscoveryProfileBindingMap;
        private bool _PortDiscoveryProfileBindingMapSpecified;
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get { return _MarkForOverride;}
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter;}
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        protected override void ProcessRecord()
        {
            // Create the empty object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPortDiscoveryProfileBindingMap");
            ChildPortDiscoveryProfileBindingMap obj = new ChildPortDiscoveryProfileBindingMap();
            if (_PortDiscoveryProfileBindingMapSpecified)
            {
                obj.PortDiscoveryProfileBindingMap = this.PortDiscoveryProfileBindingMap;
            }
            if (_DescriptionSpecified)
            {
                obj.Description = this.Description;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified)
            {
                obj.Self = this.Self;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = this.Revision;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = this.DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = this.Id;
            }
            if (_TagsSpecified)
            {
                obj.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = this.MarkedForDelete;
            }
            IEnumerable<IValidationResult> errors = obj.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
    ///<summary>
    /// Initialize the Cmdlet for PortMirroringProfile
    ///</summary>
    [Cmdlet(VerbsData.Initialize, "ChildPortMirroringProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPortMirroringProfile))]
    public class InitializeChildPortMirroringProfile : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = true)]
        public PortMirroringProfile PortMirroringProfile {
            get { return _PortMirroringProfile;}
            set { _PortMirroringProfile = value; _PortMirroringProfileSpecified = true; }
        }
        private PortMirroringProfile _PortMirroringProfile;
        private bool _PortMirroringProfileSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get { return _MarkForOverride;}
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter;}
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        protected override void ProcessRecord()
        {
            // Create the empty object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPortMirroringProfile");
            ChildPortMirroringProfile obj = new ChildPortMirroringProfile();
            if (_DescriptionSpecified)
            {
                obj.Description = this.Description;
            }
            if (_PortMirroringProfileSpecified)
            {
                obj.PortMirroringProfile = this.PortMirroringProfile;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified)
            {
                obj.Self = this.Self;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = this.Revision;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = this.DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = this.Id;
            }
            if (_TagsSpecified)
            {
                obj.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = this.MarkedForDelete;
            }
            IEnumerable<IValidationResult> errors = obj.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
