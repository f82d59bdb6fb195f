namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;



    /// <summary>
    /// <p class="summary">ospf area configuration used for creating the ospf interface set to ospf area list</p>
    /// <p class="description">Ospf Area configuration used for creating the Ospf interface set  to Ospf Area list</p>
    /// <p class="summary">This cmdlet returns object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildOspfAreaConfig</c></p>
    /// </summary>
    [Cmdlet("Initialize", "ChildOspfAreaConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildOspfAreaConfig))]
    public class InitializeChildOspfAreaConfig : PSCmdlet {
        /// <value>Description (description) property</value>
        /// <example>
        /// To configure Description;
        /// Specify the Description property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -Description "<value>"</pre>
        /// To unset Description;
        /// Don't specify the Description property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -Description $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                // Returns null until a value is bound, and after an explicit $null too. Use the
                // flag to tell the two apart.
                return this._Description;
            }
            set {
                this._Description = value;
                // The flag marks that binding happened, independent of whether the string is null
                // or empty.
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        /// <summary>
        /// False means the parameter was absent from the call. PowerShell never invokes the setter
        /// for unbound parameters.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <value>MarkForOverride (mark_for_override) property</value>
        /// <example>
        /// To configure MarkForOverride;
        /// Specify the MarkForOverride property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -MarkForOverride <value></pre>
        /// To unset MarkForOverride;
        /// Don't specify the MarkForOverride property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -MarkForOverride $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                // A bool cannot hold null, so false and unset are the same field value. Only this
                // flag distinguishes them.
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
        ///  Initialize-ChildOspfAreaConfig -RequestParameter $RequestParameter
        /// </pre>
        /// To unset RequestParameter;
        /// Don't specify the RequestParameter property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -RequestParameter $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                // Assigning $null still marks the parameter as specified.
                this._RequestParameterSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <value>ResourceType (resource_type) property</value>
        /// <example>
        /// To configure ResourceType;
        /// Specify the ResourceType property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -ResourceType "<value>"</pre>
        /// To unset ResourceType;
        /// Don't specify the ResourceType property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -ResourceType $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                // Empty or null strings still set the flag, because only the act of binding
                // matters.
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
        ///  Initialize-ChildOspfAreaConfig -Self $Self
        /// </pre>
        /// To unset Self;
        /// Don't specify the Self property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -Self $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                // The link reference is stored as given, and binding it sets the flag whatever its
                // value.
                this._SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <value>OspfAreaConfig (OspfAreaConfig) property</value>
        /// <example>
        /// To configure OspfAreaConfig;
        /// Specify the OspfAreaConfig property with an object created with the initialize cmdlet.<br/>
        /// <pre>
        /// $OspfAreaConfig = Initialize-OspfAreaConfig<br/>
        ///  &lt;configure properties of $OspfAreaConfig&gt;<br/>
        ///  Initialize-ChildOspfAreaConfig -OspfAreaConfig $OspfAreaConfig
        /// </pre>
        /// </example>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.OspfAreaConfig OspfAreaConfig {
            get {
                return this._OspfAreaConfig;
            }
            set {
                this._OspfAreaConfig = value;
                // This parameter is Mandatory, so PowerShell prompts for it or fails before
                // ProcessRecord runs. The flag is therefore true whenever the method body
                // executes.
                this._OspfAreaConfigSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.OspfAreaConfig _OspfAreaConfig;
        private bool _OspfAreaConfigSpecified;
        /// <value>Revision (_revision) property</value>
        /// <example>
        /// To configure Revision;
        /// Specify the Revision property with a datatype <c>int()</c> value.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -Revision <value></pre>
        /// To unset Revision;
        /// Don't specify the Revision property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -Revision $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                // Zero is both the int default and a valid argument, so the flag is the only
                // record that Revision was passed.
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <value>DisplayName (display_name) property</value>
        /// <example>
        /// To configure DisplayName;
        /// Specify the DisplayName property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -DisplayName "<value>"</pre>
        /// To unset DisplayName;
        /// Don't specify the DisplayName property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -DisplayName $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                // The flag is set on each assignment, and a repeated bind overwrites the value.
                this._DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <value>Id (id) property</value>
        /// <example>
        /// To configure Id;
        /// Specify the Id property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -Id "<value>"</pre>
        /// To unset Id;
        /// Don't specify the Id property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -Id $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                // Keeps an explicit null Id distinct from an omitted one.
                this._IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        /// <value>Tags (tags) property</value>
        /// <example>
        /// To configure Tags;
        /// Specify the Tags property with an object created with the initialize cmdlet.<br/>
        /// <pre>
        /// $Tags = Initialize-Tag[]<br/>
        ///  &lt;configure properties of $Tags&gt;<br/>
        ///  Initialize-ChildOspfAreaConfig -Tags $Tags
        /// </pre>
        /// To unset Tags;
        /// Don't specify the Tags property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -Tags $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                // An empty list is a specified value here, separate from no list at all.
                this._TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <value>MarkedForDelete (marked_for_delete) property</value>
        /// <example>
        /// To configure MarkedForDelete;
        /// Specify the MarkedForDelete property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -MarkedForDelete <value></pre>
        /// To unset MarkedForDelete;
        /// Don't specify the MarkedForDelete property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOspfAreaConfig -MarkedForDelete $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                // As with MarkForOverride, false alone cannot show whether the switch was given.
                this._MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// Processes records from the input pipeline.<br/>
        /// Creates and validates the object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildOspfAreaConfig</c>
        /// </summary>
        protected override void ProcessRecord() {
            // Only visible when debug output is enabled. It does not affect the returned object.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildOspfAreaConfig");
            // A new instance is created per record, so repeated invocations never share an object.
            var requestObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildOspfAreaConfig();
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
            if (this._OspfAreaConfigSpecified) {
                requestObject.OspfAreaConfig = this.OspfAreaConfig;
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
            if (this._TagsSpecified) {
                requestObject.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                requestObject.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation checks the newly created instance, after the bound parameters are copied.
            var validationResult = requestObject.Validate();
            // Null and empty both mean valid. Output is blocked only by at least one result.
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult)
                {   
                    // Every failure is reported separately as InvalidArgument, with the result
                    // attached as the target object, before the command stops.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception terminates the command after all messages are written. Moving
                // it inside the loop would hide every failure after the first.
                throw new ArgumentException();
            }
            // Only objects with no validation results reach the pipeline.
            WriteObject(requestObject);
        }
    }
}
