namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;



    /// <summary>
    /// <p class="summary">An abstract class inherited by policy config resources e.g. PolicyBaseHostSwitchProfile. A config resource is a runtime only resource that is stored in manager but is realized on enforcement point. This resource provides inventory objects and operational interface for different services to identify ConfigResource type and to verify if realization state information of ConfigResource on EnforcementPoint is available.</p>
    /// <p class="description">An abstract class inherited by policy config resources e.g. PolicyBaseHostSwitchProfile. A config resource is a runtime only resource that is stored in manager but is realized on enforcement point. This resource provides inventory objects and operational interface for different services to identify ConfigResource type and to verify if realization state information of ConfigResource onEnforcementPoint is available.</p>
    /// <p class="summary">This cmdlet returns object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource</c></p>
    /// </summary>
    [Cmdlet("Initialize", "ChildPolicyConfigResource", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource))]
    public class InitializeChildPolicyConfigResource : PSCmdlet {
        /// <value>Description (description) property</value>
        /// <example>
        /// To configure Description;
        /// Specify the Description property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -Description "<value>"</pre>
        /// To unset Description;
        /// Don't specify the Description property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -Description $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                // Returns null when unbound or bound to $null. The flag distinguishes these.
                return this._Description;
            }
            set {
                this._Description = value;
                // Binding alone sets the flag, and empty strings still count.
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        /// <summary>
        /// False for omitted parameters, because the binder never calls their setters.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <value>MarkForOverride (mark_for_override) property</value>
        /// <example>
        /// To configure MarkForOverride;
        /// Specify the MarkForOverride property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -MarkForOverride <value></pre>
        /// To unset MarkForOverride;
        /// Don't specify the MarkForOverride property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -MarkForOverride $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                // Required since false is both the default and a legal explicit value.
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
        ///  Initialize-ChildPolicyConfigResource -RequestParameter $RequestParameter
        /// </pre>
        /// To unset RequestParameter;
        /// Don't specify the RequestParameter property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -RequestParameter $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                // An explicit $null argument still marks this as specified.
                this._RequestParameterSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <value>ResourceType (resource_type) property</value>
        /// <example>
        /// To configure ResourceType;
        /// Specify the ResourceType property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -ResourceType "<value>"</pre>
        /// To unset ResourceType;
        /// Don't specify the ResourceType property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -ResourceType $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                // The flag ignores the string content and records only that the parameter was
                // bound.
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
        ///  Initialize-ChildPolicyConfigResource -Self $Self
        /// </pre>
        /// To unset Self;
        /// Don't specify the Self property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -Self $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                // Stores the reference as passed and marks it bound even if null.
                this._SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <value>Revision (_revision) property</value>
        /// <example>
        /// To configure Revision;
        /// Specify the Revision property with a datatype <c>int()</c> value.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -Revision <value></pre>
        /// To unset Revision;
        /// Don't specify the Revision property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -Revision $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                // Revision 0 equals the int default, so only this flag shows it was given.
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <value>DisplayName (display_name) property</value>
        /// <example>
        /// To configure DisplayName;
        /// Specify the DisplayName property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -DisplayName "<value>"</pre>
        /// To unset DisplayName;
        /// Don't specify the DisplayName property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -DisplayName $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                // Later assignments overwrite earlier ones, and the flag stays true.
                this._DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <value>Id (id) property</value>
        /// <example>
        /// To configure Id;
        /// Specify the Id property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -Id "<value>"</pre>
        /// To unset Id;
        /// Don't specify the Id property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -Id $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                // Keeps an explicit null Id separate from an omitted Id.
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
        ///  Initialize-ChildPolicyConfigResource -Tags $Tags
        /// </pre>
        /// To unset Tags;
        /// Don't specify the Tags property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -Tags $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                // An empty list still sets the flag, unlike leaving Tags out.
                this._TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <value>MarkedForDelete (marked_for_delete) property</value>
        /// <example>
        /// To configure MarkedForDelete;
        /// Specify the MarkedForDelete property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -MarkedForDelete <value></pre>
        /// To unset MarkedForDelete;
        /// Don't specify the MarkedForDelete property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyConfigResource -MarkedForDelete $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                // The bool field cannot show absence, so the flag records it.
                this._MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// Processes records from the input pipeline.<br/>
        /// Creates and validates the object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource</c>
        /// </summary>
        protected override void ProcessRecord() {
            // Appears only with debug output enabled and has no functional effect.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource");
            // None of this cmdlet's parameters is Mandatory or takes pipeline input, so
            // ProcessRecord runs once per invocation and builds one instance.
            var requestObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource();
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
            if (this._TagsSpecified) {
                requestObject.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                requestObject.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation runs on the freshly created instance before output.
            var validationResult = requestObject.Validate();
            // Null and empty both pass. Any result stops the object from being written.
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult)
                {   
                    // Every validation message is reported as a separate InvalidArgument error,
                    // with its result as the target, before termination.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception ends the command after all errors are written, so an invalid
                // object never reaches the pipeline.
                throw new ArgumentException();
            }
            // Emitted only when validation returned no results.
            WriteObject(requestObject);
        }
    }
}
