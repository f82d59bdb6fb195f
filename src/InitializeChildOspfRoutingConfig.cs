namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;



    /// <summary>
    /// <p class="summary">Ospf configuration for the policy Ospf to which Ospf interface and Area is to be configured.</p>
    /// <p class="description">Ospf Routing configuration for the Ospf Locale service on the policy enforcement points</p>
    /// <p class="summary">This cmdlet returns object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildOspfRoutingConfig</c></p>
    /// </summary>
    [Cmdlet("Initialize", "ChildOspfRoutingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildOspfRoutingConfig))]
    public class InitializeChildOspfRoutingConfig : PSCmdlet {
        /// <value>Description (description) property</value>
        /// <example>
        /// To configure Description;
        /// Specify the Description property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -Description "<value>"</pre>
        /// To unset Description;
        /// Don't specify the Description property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -Description $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                // Yields null both when unbound and when bound to $null. The flag separates these
                // cases.
                return this._Description;
            }
            set {
                this._Description = value;
                // Binding, not content, sets this flag, so empty strings count as specified.
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        /// <summary>
        /// Remains false for parameters absent from the command line, since their setter is never
        /// called.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <value>MarkForOverride (mark_for_override) property</value>
        /// <example>
        /// To configure MarkForOverride;
        /// Specify the MarkForOverride property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -MarkForOverride <value></pre>
        /// To unset MarkForOverride;
        /// Don't specify the MarkForOverride property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -MarkForOverride $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                // False is also the bool default, so only this flag shows the caller supplied it.
                this._MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        /// <value>RequestParameter (request_parameter) property</value>
        /// <example>
        /// To configure RequestParameter;
        /// Specify the RequestParameter property with an object created with the initialize cmdlet.<br/>
        /// <pre>
        /// $RequestParameter = Initialize-PolicyRequestParameter<br/>
        ///  &lt;configure properties of $RequestParameter&gt;<br/>
        ///  Initialize-ChildOspfRoutingConfig -RequestParameter $RequestParameter
        /// </pre>
        /// To unset RequestParameter;
        /// Don't specify the RequestParameter property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -RequestParameter $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                // An explicit $null argument still marks the parameter as supplied.
                this._RequestParameterSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <value>ResourceType (resource_type) property</value>
        /// <example>
        /// To configure ResourceType;
        /// Specify the ResourceType property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -ResourceType "<value>"</pre>
        /// To unset ResourceType;
        /// Don't specify the ResourceType property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -ResourceType $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                // The flag ignores the string's value and records only that binding occurred.
                this._ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <value>Self (_self) property</value>
        /// <example>
        /// To configure Self;
        /// Specify the Self property with an object created with the initialize cmdlet.<br/>
        /// <pre>
        /// $Self = Initialize-SelfResourceLink<br/>
        ///  &lt;configure properties of $Self&gt;<br/>
        ///  Initialize-ChildOspfRoutingConfig -Self $Self
        /// </pre>
        /// To unset Self;
        /// Don't specify the Self property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -Self $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                // Stores the given reference and marks it bound, even when it is null.
                this._SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <value>Revision (_revision) property</value>
        /// <example>
        /// To configure Revision;
        /// Specify the Revision property with a datatype <c>int()</c> value.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -Revision <value></pre>
        /// To unset Revision;
        /// Don't specify the Revision property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -Revision $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                // A Revision of 0 matches the int default. The flag records whether 0 was actually
                // passed.
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <value>DisplayName (display_name) property</value>
        /// <example>
        /// To configure DisplayName;
        /// Specify the DisplayName property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -DisplayName "<value>"</pre>
        /// To unset DisplayName;
        /// Don't specify the DisplayName property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -DisplayName $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                // Each assignment overwrites the previous value and keeps the flag true.
                this._DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <value>Id (id) property</value>
        /// <example>
        /// To configure Id;
        /// Specify the Id property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -Id "<value>"</pre>
        /// To unset Id;
        /// Don't specify the Id property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -Id $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                // Distinguishes an explicit null Id from one that was never passed.
                this._IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        /// <value>OspfRoutingConfig (OspfRoutingConfig) property</value>
        /// <example>
        /// To configure OspfRoutingConfig;
        /// Specify the OspfRoutingConfig property with an object created with the initialize cmdlet.<br/>
        /// <pre>
        /// $OspfRoutingConfig = Initialize-OspfRoutingConfig<br/>
        ///  &lt;configure properties of $OspfRoutingConfig&gt;<br/>
        ///  Initialize-ChildOspfRoutingConfig -OspfRoutingConfig $OspfRoutingConfig
        /// </pre>
        /// </example>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.OspfRoutingConfig OspfRoutingConfig {
            get {
                return this._OspfRoutingConfig;
            }
            set {
                this._OspfRoutingConfig = value;
                // Mandatory, so the binder guarantees an assignment before ProcessRecord runs,
                // unless binding fails first.
                this._OspfRoutingConfigSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.OspfRoutingConfig _OspfRoutingConfig;
        private bool _OspfRoutingConfigSpecified;
        /// <value>Tags (tags) property</value>
        /// <example>
        /// To configure Tags;
        /// Specify the Tags property with an object created with the initialize cmdlet.<br/>
        /// <pre>
        /// $Tags = Initialize-Tag[]<br/>
        ///  &lt;configure properties of $Tags&gt;<br/>
        ///  Initialize-ChildOspfRoutingConfig -Tags $Tags
        /// </pre>
        /// To unset Tags;
        /// Don't specify the Tags property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -Tags $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                // An empty list still counts as specified, unlike an omitted parameter.
                this._TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <value>MarkedForDelete (marked_for_delete) property</value>
        /// <example>
        /// To configure MarkedForDelete;
        /// Specify the MarkedForDelete property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -MarkedForDelete <value></pre>
        /// To unset MarkedForDelete;
        /// Don't specify the MarkedForDelete property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfRoutingConfig -MarkedForDelete $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                // The flag is needed because false is indistinguishable from unset in the bool
                // field.
                this._MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// Processes records from the input pipeline.<br/>
        /// Creates and validates the object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildOspfRoutingConfig</c>
        /// </summary>
        protected override void ProcessRecord() {
            // Emitted only with debug output enabled. It has no functional effect.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildOspfRoutingConfig");
            // A fresh instance is made for each invocation of ProcessRecord.
            var requestObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildOspfRoutingConfig();
            if (this._DescriptionSpecified) {
                requestObject.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified) {
                requestObject.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified) {
                requestObject.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified) {
                requestObject.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                requestObject.Self = this.Self;
            }
            if (this._RevisionSpecified) {
                requestObject.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified) {
                requestObject.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                requestObject.Id = this.Id;
            }
            if (this._OspfRoutingConfigSpecified) {
                requestObject.OspfRoutingConfig = this.OspfRoutingConfig;
            }
            if (this._TagsSpecified) {
                requestObject.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                requestObject.MarkedForDelete = this.MarkedForDelete;
            }
            // Checks the newly built object before it can be emitted.
            var validationResult = requestObject.Validate();
            // Both null and an empty sequence pass. Any result at all fails the object.
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult)
                {   
                    // Non-terminating errors let every validation message reach the caller, each
                    // carrying its result as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Terminates only after all messages are out, which guarantees that a failing
                // object is never written.
                throw new ArgumentException();
            }
            // Reached solely when validation produced no results.
            WriteObject(requestObject);
        }
    }
}
