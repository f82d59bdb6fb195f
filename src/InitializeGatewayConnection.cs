using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using InitializeGatewayConnectionTypes = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System;

    /// <summary>
    /// Utilitity Cmdlet for Create a type instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.GatewayConnection"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Details: Configuration for connecting cross VPCs gateway to a Tier-0 gateway of infra
    /// </para>
    /// </remarks>
    /// <example>
    /// <code>
    /// $initializedGatewayConnection = Initialize-GatewayConnection`<br />
    /// &#160;&#160;&#160;&#160;-NatConfig $valueNatConfig#`<br />
    /// &#160;&#160;&#160;&#160;-Description $valueDescription#'The GatewayConnection configuration for connecting VPCs to Tier-0 gateway'#`<br />
    /// &#160;&#160;&#160;&#160;-Tier0Path $valueTier0Path#required#`<br />
    /// &#160;&#160;&#160;&#160;-Self $valueSelf#`<br />
    /// &#160;&#160;&#160;&#160;-AggregateRoutes $valueAggregateRoutes#`<br />
    /// &#160;&#160;&#160;&#160;-AdvertiseOutboundRouteFilters $valueAdvertiseOutboundRouteFilters#`<br />
    /// &#160;&#160;&#160;&#160;-DisplayName $valueDisplayName#'gateway-connection'#`<br />
    /// &#160;&#160;&#160;&#160;-Children $valueChildren#`<br />
    /// &#160;&#160;&#160;&#160;-Tags $valueTags#`<br />
    /// &#160;&#160;&#160;&#160;-ResourceType $valueResourceType#`<br />
    /// &#160;&#160;&#160;&#160;-AdvertiseOutboundNetworks $valueAdvertiseOutboundNetworks#`<br />
    /// &#160;&#160;&#160;&#160;-Revision $valueRevision#0#`<br />
    /// &#160;&#160;&#160;&#160;-InboundRemoteNetworks $valueInboundRemoteNetworks#`<br />
    /// &#160;&#160;&#160;&#160;-Id $valueId#'gateway-connection'#`<br />
    /// </code>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "GatewayConnection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.GatewayConnection))]
    public class InitializeGatewayConnection : PSCmdlet {

        /// <summary>
        /// backing field for property <see cref="NatConfig"/>
        /// </summary>
        private InitializeGatewayConnectionTypes.ProviderNatConfig _NatConfig;

        /// <summary>
        /// flag indicating if property <see cref="NatConfig" /> is specified
        /// </summary>
        private bool _NatConfigSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="EvteTo.Bindings.Nsx.Policy.Model.ProviderNatConfig"/>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ProviderNatConfig NatConfig {
            // NatConfig is the only parameter bound from the pipeline. Each piped
            // ProviderNatConfig triggers its own ProcessRecord call.
            get { return _NatConfig; }
            // Under pipeline input, this setter runs once per record and overwrites the previous
            // value. The flag stays true from then on.
            set { _NatConfig = value; _NatConfigSpecified = true; }
        }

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
            // An explicit $null still sets the flag, because the setter sets it for any assigned
            // value.
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Tier0Path"/>
        /// </summary>
        private string _Tier0Path;

        /// <summary>
        /// flag indicating if property <see cref="Tier0Path" /> is specified
        /// </summary>
        private bool _Tier0PathSpecified;

        /// <summary>
        /// [REQUIRED] Property originates from Swagger spec and is mapped to underlying type <see cref="System.String"/>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Tier0Path {
            // Tier0Path is mandatory, so binding rejects a call without it before ProcessRecord
            // runs.
            get { return _Tier0Path; }
            // An empty string still binds and sets the flag. Whether it is acceptable is left to
            // validation.
            set { _Tier0Path = value; _Tier0PathSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Self"/>
        /// </summary>
        private InitializeGatewayConnectionTypes.SelfResourceLink _Self;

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
            // The SelfResourceLink reference is stored as passed, with no copy made.
            set { _Self = value; _SelfSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="AggregateRoutes"/>
        /// </summary>
        private List<string> _AggregateRoutes;

        /// <summary>
        /// flag indicating if property <see cref="AggregateRoutes" /> is specified
        /// </summary>
        private bool _AggregateRoutesSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Collections.Generic.IEnumerable`1[System.String]"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> AggregateRoutes {
            get { return _AggregateRoutes; }
            // The caller's list instance is kept, so changes made to it after binding are visible
            // through this property.
            set { _AggregateRoutes = value; _AggregateRoutesSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="AdvertiseOutboundRouteFilters"/>
        /// </summary>
        private List<string> _AdvertiseOutboundRouteFilters;

        /// <summary>
        /// flag indicating if property <see cref="AdvertiseOutboundRouteFilters" /> is specified
        /// </summary>
        private bool _AdvertiseOutboundRouteFiltersSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Collections.Generic.IEnumerable`1[System.String]"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> AdvertiseOutboundRouteFilters {
            get { return _AdvertiseOutboundRouteFilters; }
            // An empty filter list still sets the flag, which separates it from an omitted
            // parameter.
            set { _AdvertiseOutboundRouteFilters = value; _AdvertiseOutboundRouteFiltersSpecified = true; }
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
            // Each optional string has its own flag, so $null, empty and omitted stay
            // distinguishable.
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Children"/>
        /// </summary>
        private List<InitializeGatewayConnectionTypes.ChildPolicyConfigResource> _Children;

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
            // Children keeps the bound list reference unchanged.
            set { _Children = value; _ChildrenSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Tags"/>
        /// </summary>
        private List<InitializeGatewayConnectionTypes.Tag> _Tags;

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
            // An empty Tags list marks the property as specified.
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
            // ResourceType here is a plain string, so any text binds. No enum check happens at
            // binding.
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="AdvertiseOutboundNetworks"/>
        /// </summary>
        private InitializeGatewayConnectionTypes.ProviderAdvertiseOutBoundNetworks _AdvertiseOutboundNetworks;

        /// <summary>
        /// flag indicating if property <see cref="AdvertiseOutboundNetworks" /> is specified
        /// </summary>
        private bool _AdvertiseOutboundNetworksSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="EvteTo.Bindings.Nsx.Policy.Model.ProviderAdvertiseOutBoundNetworks"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ProviderAdvertiseOutBoundNetworks AdvertiseOutboundNetworks {
            get { return _AdvertiseOutboundNetworks; }
            // The ProviderAdvertiseOutBoundNetworks reference is stored as given.
            set { _AdvertiseOutboundNetworks = value; _AdvertiseOutboundNetworksSpecified = true; }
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
            // Revision defaults to zero in the field, so the flag alone tells an explicit 0 from
            // an omitted value.
            set { _Revision = value; _RevisionSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="InboundRemoteNetworks"/>
        /// </summary>
        private List<string> _InboundRemoteNetworks;

        /// <summary>
        /// flag indicating if property <see cref="InboundRemoteNetworks" /> is specified
        /// </summary>
        private bool _InboundRemoteNetworksSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Collections.Generic.IEnumerable`1[System.String]"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> InboundRemoteNetworks {
            get { return _InboundRemoteNetworks; }
            // A list of strings. No format is checked at binding time.
            set { _InboundRemoteNetworks = value; _InboundRemoteNetworksSpecified = true; }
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
            // The Id parameter is optional and has no default produced by this cmdlet.
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// This is where the Cmdlet will provide default values for required
        /// properties which are  neither  specified  as  Cmdlet  parameters  nor
        /// passed in via the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayConnection");
            var initializedGatewayConnection = new EvteTo.Bindings.Nsx.Policy.Model.GatewayConnection();
            if (_NatConfigSpecified) {
                initializedGatewayConnection.NatConfig = NatConfig;
            }
            if (_DescriptionSpecified) {
                initializedGatewayConnection.Description = Description;
            }
            if (_Tier0PathSpecified) {
                initializedGatewayConnection.Tier0Path = Tier0Path;
            }
            if (_SelfSpecified) {
                initializedGatewayConnection.Self = Self;
            }
            if (_AggregateRoutesSpecified) {
                initializedGatewayConnection.AggregateRoutes = AggregateRoutes;
            }
            if (_AdvertiseOutboundRouteFiltersSpecified) {
                initializedGatewayConnection.AdvertiseOutboundRouteFilters = AdvertiseOutboundRouteFilters;
            }
            if (_DisplayNameSpecified) {
                initializedGatewayConnection.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                initializedGatewayConnection.Children = Children;
            }
            if (_TagsSpecified) {
                initializedGatewayConnection.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                initializedGatewayConnection.ResourceType = ResourceType;
            }
            if (_AdvertiseOutboundNetworksSpecified) {
                initializedGatewayConnection.AdvertiseOutboundNetworks = AdvertiseOutboundNetworks;
            }
            if (_RevisionSpecified) {
                initializedGatewayConnection.Revision = Revision;
            }
            if (_InboundRemoteNetworksSpecified) {
                initializedGatewayConnection.InboundRemoteNetworks = InboundRemoteNetworks;
            }
            if (_IdSpecified) {
                initializedGatewayConnection.Id = Id;
            }

            // A null result counts as no errors.
            IEnumerable<IValidationResult> validationResults = initializedGatewayConnection.Validate();
            if ((validationResults != null) && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // One error is written per validation result, each with InvalidData, so all
                    // problems are listed.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidData, validationResult));
                }
                // A single throw after all errors stops the current pipeline record.
                throw new ArgumentException();
            }

            // Written only when Validate returned null or nothing.
            WriteObject(initializedGatewayConnection);
        }
    }
}
