namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;



    /// <summary>
    /// <p class="summary">Organization boundary</p>
    /// <p class="description">An organization is a runtime isolation boundary which defines the data plane connectivity and resources allocation limits.  It contains projects.</p>
    /// <p class="summary">This cmdlet returns object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildOrgRoot</c></p>
    /// </summary>
    [Cmdlet("Initialize", "ChildOrgRoot", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildOrgRoot))]
    public class InitializeChildOrgRoot : PSCmdlet {
        /// <value>OrgRoot (org_root) property</value>
        /// <example>
        /// To configure OrgRoot;
        /// Specify the OrgRoot property with an object created with the initialize cmdlet.<br/>
        /// <pre>
        /// $OrgRoot = Initialize-OrgRoot<br/>
        ///  &lt;configure properties of $OrgRoot&gt;<br/>
        ///  Initialize-ChildOrgRoot -OrgRoot $OrgRoot
        /// </pre>
        /// To unset OrgRoot;
        /// Don't specify the OrgRoot property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -OrgRoot $null</pre>
        /// </example>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.OrgRoot OrgRoot {
            // Returns whatever the binder last stored, which is null for reference types and the
            // default for bool and int when the parameter was never bound.
            get {
                return this._OrgRoot;
            }
            set {
                this._OrgRoot = value;
                // The flag records that the binder called this setter, so an explicit $null can be
                // told apart from an omitted parameter, where both leave the field null.
                this._OrgRootSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.OrgRoot _OrgRoot;
        /// <summary>
        /// Stays false unless the setter ran. PowerShell only calls the setter for parameters that
        /// appear in the bound set.
        /// </summary>
        private bool _OrgRootSpecified;
        /// <value>Description (description) property</value>
        /// <example>
        /// To configure Description;
        /// Specify the Description property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOrgRoot -Description "<value>"</pre>
        /// To unset Description;
        /// Don't specify the Description property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -Description $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                // Set even when the value is null or empty, because the flag tracks binding rather
                // than content.
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        /// <value>MarkForOverride (mark_for_override) property</value>
        /// <example>
        /// To configure MarkForOverride;
        /// Specify the MarkForOverride property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildOrgRoot -MarkForOverride <value></pre>
        /// To unset MarkForOverride;
        /// Don't specify the MarkForOverride property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -MarkForOverride $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                // For a bool, false and unset share one field value, so only this flag tells an
                // explicit false from an omitted switch.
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
        ///  Initialize-ChildOrgRoot -RequestParameter $RequestParameter
        /// </pre>
        /// To unset RequestParameter;
        /// Don't specify the RequestParameter property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -RequestParameter $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                // Marked as supplied whenever the binder assigns, including a $null argument.
                this._RequestParameterSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <value>ResourceType (resource_type) property</value>
        /// <example>
        /// To configure ResourceType;
        /// Specify the ResourceType property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOrgRoot -ResourceType "<value>"</pre>
        /// To unset ResourceType;
        /// Don't specify the ResourceType property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -ResourceType $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                // An empty string still counts as specified here, since the flag ignores the
                // value.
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
        ///  Initialize-ChildOrgRoot -Self $Self
        /// </pre>
        /// To unset Self;
        /// Don't specify the Self property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -Self $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                // Tracks binding of the link object independently of whether the object itself is
                // null.
                this._SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <value>Revision (_revision) property</value>
        /// <example>
        /// To configure Revision;
        /// Specify the Revision property with a datatype <c>int()</c> value.<br/>
        /// <pre>Initialize-ChildOrgRoot -Revision <value></pre>
        /// To unset Revision;
        /// Don't specify the Revision property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -Revision $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                // An int field defaults to zero, so a Revision of 0 and an absent Revision look
                // the same without this flag.
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <value>DisplayName (display_name) property</value>
        /// <example>
        /// To configure DisplayName;
        /// Specify the DisplayName property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOrgRoot -DisplayName "<value>"</pre>
        /// To unset DisplayName;
        /// Don't specify the DisplayName property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -DisplayName $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                // Set on every assignment. A second binding in the same call would simply
                // overwrite the value and leave the flag true.
                this._DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <value>Id (id) property</value>
        /// <example>
        /// To configure Id;
        /// Specify the Id property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildOrgRoot -Id "<value>"</pre>
        /// To unset Id;
        /// Don't specify the Id property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -Id $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                // The flag lets an explicit null Id be kept distinct from an Id never passed.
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
        ///  Initialize-ChildOrgRoot -Tags $Tags
        /// </pre>
        /// To unset Tags;
        /// Don't specify the Tags property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -Tags $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                // The list reference is stored as given, and an empty list still sets the flag to
                // true.
                this._TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <value>MarkedForDelete (marked_for_delete) property</value>
        /// <example>
        /// To configure MarkedForDelete;
        /// Specify the MarkedForDelete property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildOrgRoot -MarkedForDelete <value></pre>
        /// To unset MarkedForDelete;
        /// Don't specify the MarkedForDelete property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildOrgRoot -MarkedForDelete $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                // Same bool ambiguity as MarkForOverride: false alone cannot show whether the
                // caller passed it.
                this._MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// Processes records from the input pipeline.<br/>
        /// Creates and validates the object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildOrgRoot</c>
        /// </summary>
        protected override void ProcessRecord() {
            // Shown only when the caller enables debug output, for example with -Debug. It has no
            // effect on the result.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildOrgRoot");
            // A fresh object is built on every call. Because OrgRoot accepts pipeline input, this
            // runs once per piped object, and each one gets its own instance.
            var requestObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildOrgRoot();
            if (this._OrgRootSpecified) {
                requestObject.OrgRoot = this.OrgRoot;
            }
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
            // Validation runs against this newly built instance before anything reaches the
            // pipeline.
            var validationResult = requestObject.Validate();
            // A null result and an empty sequence both count as valid. Only a non-empty result
            // blocks output.
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult)
                {   
                    // Each message is written as a non-terminating error in the InvalidArgument
                    // category, with the validation result as its target object. This lets callers
                    // inspect every failure, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown only after all errors are written, so the caller sees the full list. It
                // ends the command, so WriteObject below is never reached for an invalid object.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing, so the pipeline never receives an
            // object that failed validation.
            WriteObject(requestObject);
        }
    }
}
