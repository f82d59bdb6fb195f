using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using InitializeGatewayFloodProtectionProfileTypes = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System;

    /// <summary>
    /// Utilitity Cmdlet for Create a type instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.GatewayFloodProtectionProfile"/>.
    /// </summary>
    /// <example>
    /// <code>
    /// $initializedGatewayFloodProtectionProfile = Initialize-GatewayFloodProtectionProfile`<br />
    /// &#160;&#160;&#160;&#160;-Description $valueDescription#'Flood Protection profile for multi-tenancy'#`<br />
    /// &#160;&#160;&#160;&#160;-Self $valueSelf#`<br />
    /// &#160;&#160;&#160;&#160;-IcmpActiveFlowLimit $valueIcmpActiveFlowLimit#20000#`<br />
    /// &#160;&#160;&#160;&#160;-UdpActiveFlowLimit $valueUdpActiveFlowLimit#20000#`<br />
    /// &#160;&#160;&#160;&#160;-DisplayName $valueDisplayName#'MyFloodProtectionProfile'#`<br />
    /// &#160;&#160;&#160;&#160;-NatActiveConnLimit $valueNatActiveConnLimit#`<br />
    /// &#160;&#160;&#160;&#160;-Children $valueChildren#`<br />
    /// &#160;&#160;&#160;&#160;-TcpHalfOpenConnLimit $valueTcpHalfOpenConnLimit#20000#`<br />
    /// &#160;&#160;&#160;&#160;-Tags $valueTags#`<br />
    /// &#160;&#160;&#160;&#160;-ResourceType $valueResourceType#`<br />
    /// &#160;&#160;&#160;&#160;-OtherActiveConnLimit $valueOtherActiveConnLimit#20000#`<br />
    /// &#160;&#160;&#160;&#160;-Revision $valueRevision#0#`<br />
    /// &#160;&#160;&#160;&#160;-Id $valueId#'MyFloodProtectionProfile'#`<br />
    /// </code>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "GatewayFloodProtectionProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.GatewayFloodProtectionProfile))]
    public class InitializeGatewayFloodProtectionProfile : PSCmdlet {

        /// <summary>
        /// backing field for property <see cref="Description"/>
        /// </summary>
        private string _Description;

        /// <summary>
        /// flag indicating if property <see cref="Description" /> is specified
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.String"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            // An explicit $null still marks Description as specified.
            set { _Description = value; _DescriptionSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Self"/>
        /// </summary>
        private InitializeGatewayFloodProtectionProfileTypes.SelfResourceLink _Self;

        /// <summary>
        /// flag indicating if property <see cref="Self" /> is specified
        /// </summary>
        private bool _SelfSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            // The bound SelfResourceLink reference is stored without a copy.
            set { _Self = value; _SelfSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="IcmpActiveFlowLimit"/>
        /// </summary>
        private long _IcmpActiveFlowLimit;

        /// <summary>
        /// flag indicating if property <see cref="IcmpActiveFlowLimit" /> is specified
        /// </summary>
        private bool _IcmpActiveFlowLimitSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Int64"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long IcmpActiveFlowLimit {
            // The field is a long, so values beyond the Int32 range bind. Zero is also the
            // default, and only the flag tells an explicit 0 from an omitted value.
            get { return _IcmpActiveFlowLimit; }
            // Any long is accepted here, including a negative one. Limits are checked only by
            // Validate, if at all.
            set { _IcmpActiveFlowLimit = value; _IcmpActiveFlowLimitSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="UdpActiveFlowLimit"/>
        /// </summary>
        private long _UdpActiveFlowLimit;

        /// <summary>
        /// flag indicating if property <see cref="UdpActiveFlowLimit" /> is specified
        /// </summary>
        private bool _UdpActiveFlowLimitSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Int64"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long UdpActiveFlowLimit {
            get { return _UdpActiveFlowLimit; }
            // Like the other limits, an explicit 0 is told apart from an omitted value only by
            // this flag.
            set { _UdpActiveFlowLimit = value; _UdpActiveFlowLimitSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="DisplayName"/>
        /// </summary>
        private string _DisplayName;

        /// <summary>
        /// flag indicating if property <see cref="DisplayName" /> is specified
        /// </summary>
        private bool _DisplayNameSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.String"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            // An empty string sets the flag just as a non-empty one does.
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="NatActiveConnLimit"/>
        /// </summary>
        private long _NatActiveConnLimit;

        /// <summary>
        /// flag indicating if property <see cref="NatActiveConnLimit" /> is specified
        /// </summary>
        private bool _NatActiveConnLimitSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Int64"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long NatActiveConnLimit {
            get { return _NatActiveConnLimit; }
            // NatActiveConnLimit also defaults to 0 in the field, and the flag records whether it
            // was bound.
            set { _NatActiveConnLimit = value; _NatActiveConnLimitSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Children"/>
        /// </summary>
        private List<InitializeGatewayFloodProtectionProfileTypes.ChildPolicyConfigResource> _Children;

        /// <summary>
        /// flag indicating if property <see cref="Children" /> is specified
        /// </summary>
        private bool _ChildrenSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Collections.Generic.IEnumerable`1[EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource]"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            // The bound list instance is kept, so later changes by the caller are visible through
            // this property.
            set { _Children = value; _ChildrenSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="TcpHalfOpenConnLimit"/>
        /// </summary>
        private long _TcpHalfOpenConnLimit;

        /// <summary>
        /// flag indicating if property <see cref="TcpHalfOpenConnLimit" /> is specified
        /// </summary>
        private bool _TcpHalfOpenConnLimitSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Int64"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long TcpHalfOpenConnLimit {
            get { return _TcpHalfOpenConnLimit; }
            // A long value with no range check at binding. The flag separates an explicit 0 from
            // an omitted value.
            set { _TcpHalfOpenConnLimit = value; _TcpHalfOpenConnLimitSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Tags"/>
        /// </summary>
        private List<InitializeGatewayFloodProtectionProfileTypes.Tag> _Tags;

        /// <summary>
        /// flag indicating if property <see cref="Tags" /> is specified
        /// </summary>
        private bool _TagsSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Collections.Generic.IEnumerable`1[EvteTo.Bindings.Nsx.Policy.Model.Tag]"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            // An empty Tags list still sets the flag.
            set { _Tags = value; _TagsSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="ResourceType"/>
        /// </summary>
        private string _ResourceType;

        /// <summary>
        /// flag indicating if property <see cref="ResourceType" /> is specified
        /// </summary>
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.String"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            // A plain string, so any text binds here.
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="OtherActiveConnLimit"/>
        /// </summary>
        private long _OtherActiveConnLimit;

        /// <summary>
        /// flag indicating if property <see cref="OtherActiveConnLimit" /> is specified
        /// </summary>
        private bool _OtherActiveConnLimitSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Int64"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long OtherActiveConnLimit {
            get { return _OtherActiveConnLimit; }
            // Same pattern as the other limits: 0 when omitted, with the flag telling the two
            // cases apart.
            set { _OtherActiveConnLimit = value; _OtherActiveConnLimitSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Revision"/>
        /// </summary>
        private int _Revision;

        /// <summary>
        /// flag indicating if property <see cref="Revision" /> is specified
        /// </summary>
        private bool _RevisionSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Int32"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            // Revision is an int, unlike the long limit fields, so values beyond the Int32 range
            // fail at binding.
            set { _Revision = value; _RevisionSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Id"/>
        /// </summary>
        private string _Id;

        /// <summary>
        /// flag indicating if property <see cref="Id" /> is specified
        /// </summary>
        private bool _IdSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.String"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            // Id is optional, and no default is generated for it here.
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// This is where the Cmdlet will provide default values for required
        /// properties which are  neither  specified  as  Cmdlet  parameters  nor
        /// passed in via the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayFloodProtectionProfile");
            var initializedGatewayFloodProtectionProfile = new EvteTo.Bindings.Nsx.Policy.Model.GatewayFloodProtectionProfile();
            if (_DescriptionSpecified) {
                initializedGatewayFloodProtectionProfile.Description = Description;
            }
            if (_SelfSpecified) {
                initializedGatewayFloodProtectionProfile.Self = Self;
            }
            if (_IcmpActiveFlowLimitSpecified) {
                initializedGatewayFloodProtectionProfile.IcmpActiveFlowLimit = IcmpActiveFlowLimit;
            }
            if (_UdpActiveFlowLimitSpecified) {
                initializedGatewayFloodProtectionProfile.UdpActiveFlowLimit = UdpActiveFlowLimit;
            }
            if (_DisplayNameSpecified) {
                initializedGatewayFloodProtectionProfile.DisplayName = DisplayName;
            }
            if (_NatActiveConnLimitSpecified) {
                initializedGatewayFloodProtectionProfile.NatActiveConnLimit = NatActiveConnLimit;
            }
            if (_ChildrenSpecified) {
                initializedGatewayFloodProtectionProfile.Children = Children;
            }
            if (_TcpHalfOpenConnLimitSpecified) {
                initializedGatewayFloodProtectionProfile.TcpHalfOpenConnLimit = TcpHalfOpenConnLimit;
            }
            if (_TagsSpecified) {
                initializedGatewayFloodProtectionProfile.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                initializedGatewayFloodProtectionProfile.ResourceType = ResourceType;
            }
            if (_OtherActiveConnLimitSpecified) {
                initializedGatewayFloodProtectionProfile.OtherActiveConnLimit = OtherActiveConnLimit;
            }
            if (_RevisionSpecified) {
                initializedGatewayFloodProtectionProfile.Revision = Revision;
            }
            if (_IdSpecified) {
                initializedGatewayFloodProtectionProfile.Id = Id;
            }

            // A null result from Validate counts as valid.
            IEnumerable<IValidationResult> validationResults = initializedGatewayFloodProtectionProfile.Validate();
            if ((validationResults != null) && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Every failure is written separately before the throw, so the caller sees
                    // them all.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidData, validationResult));
                }
                // The throw stops the record, so an invalid profile is never written to the
                // pipeline.
                throw new ArgumentException();
            }

            // Emitted only when validation reported no failures.
            WriteObject(initializedGatewayFloodProtectionProfile);
        }
    }
}
