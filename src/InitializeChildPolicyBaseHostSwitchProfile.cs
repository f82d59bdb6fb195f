namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;



    /// <summary>
    /// <p class="summary">Policy host switch profile which is to be added to enforcement point.</p>
    /// <p class="description">Policy host switch profile which is to be added to enforcement point.</p>
    /// <p class="summary">This cmdlet returns object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyBaseHostSwitchProfile</c></p>
    /// </summary>
    [Cmdlet("Initialize", "ChildPolicyBaseHostSwitchProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyBaseHostSwitchProfile))]
    public class InitializeChildPolicyBaseHostSwitchProfile : PSCmdlet {
        /// <value>Description (description) property</value>
        /// <example>
        /// To configure Description;
        /// Specify the Description property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -Description "<value>"</pre>
        /// To unset Description;
        /// Don't specify the Description property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -Description $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                // Null here may mean unbound or bound to $null. Check the flag.
                return this._Description;
            }
            set {
                this._Description = value;
                // Set on any assignment, including empty or null strings.
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        /// <summary>
        /// Stays false when the parameter is omitted, since PowerShell skips setters for unbound
        /// parameters.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <value>MarkForOverride (mark_for_override) property</value>
        /// <example>
        /// To configure MarkForOverride;
        /// Specify the MarkForOverride property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -MarkForOverride <value></pre>
        /// To unset MarkForOverride;
        /// Don't specify the MarkForOverride property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -MarkForOverride $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                // Needed because a bool field holds false both when unset and when explicitly
                // false.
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
        ///  Initialize-ChildPolicyBaseHostSwitchProfile -RequestParameter $RequestParameter
        /// </pre>
        /// To unset RequestParameter;
        /// Don't specify the RequestParameter property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -RequestParameter $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                // Passing $null still flags the parameter as specified.
                this._RequestParameterSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <value>PolicyBaseHostSwitchProfile (PolicyBaseHostSwitchProfile) property</value>
        /// <example>
        /// To configure PolicyBaseHostSwitchProfile;
        /// Specify the PolicyBaseHostSwitchProfile property with an object created with the initialize cmdlet.<br/>
        /// <pre>
        /// $PolicyBaseHostSwitchProfile = Initialize-PolicyBaseHostSwitchProfile<br/>
        ///  &lt;configure properties of $PolicyBaseHostSwitchProfile&gt;<br/>
        ///  Initialize-ChildPolicyBaseHostSwitchProfile -PolicyBaseHostSwitchProfile $PolicyBaseHostSwitchProfile
        /// </pre>
        /// </example>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyBaseHostSwitchProfile PolicyBaseHostSwitchProfile {
            get {
                return this._PolicyBaseHostSwitchProfile;
            }
            set {
                this._PolicyBaseHostSwitchProfile = value;
                // Mandatory parameter: binding must succeed before ProcessRecord runs, so this
                // flag is true whenever the method executes.
                this._PolicyBaseHostSwitchProfileSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyBaseHostSwitchProfile _PolicyBaseHostSwitchProfile;
        private bool _PolicyBaseHostSwitchProfileSpecified;
        /// <value>ResourceType (resource_type) property</value>
        /// <example>
        /// To configure ResourceType;
        /// Specify the ResourceType property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -ResourceType "<value>"</pre>
        /// To unset ResourceType;
        /// Don't specify the ResourceType property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -ResourceType $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                // Only binding matters to the flag, not whether the string is empty.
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
        ///  Initialize-ChildPolicyBaseHostSwitchProfile -Self $Self
        /// </pre>
        /// To unset Self;
        /// Don't specify the Self property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -Self $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                // Stores the reference as given and marks it bound whatever its value.
                this._SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <value>Revision (_revision) property</value>
        /// <example>
        /// To configure Revision;
        /// Specify the Revision property with a datatype <c>int</c> value.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -Revision <value></pre>
        /// To unset Revision;
        /// Don't specify the Revision property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -Revision $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                // Zero is the int default, so this flag is the only evidence that Revision 0 was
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
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -DisplayName "<value>"</pre>
        /// To unset DisplayName;
        /// Don't specify the DisplayName property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -DisplayName $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                // Repeated assignment overwrites the value, and the flag stays true.
                this._DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <value>Id (id) property</value>
        /// <example>
        /// To configure Id;
        /// Specify the Id property with a datatype <c>string</c> value.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -Id "<value>"</pre>
        /// To unset Id;
        /// Don't specify the Id property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -Id $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                // Lets an explicit null Id be told apart from an absent one.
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
        ///  Initialize-ChildPolicyBaseHostSwitchProfile -Tags $Tags
        /// </pre>
        /// To unset Tags;
        /// Don't specify the Tags property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -Tags $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                // An empty list is recorded as specified, distinct from no list.
                this._TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <value>MarkedForDelete (marked_for_delete) property</value>
        /// <example>
        /// To configure MarkedForDelete;
        /// Specify the MarkedForDelete property with a datatype <c>bool</c> value.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -MarkedForDelete <value></pre>
        /// To unset MarkedForDelete;
        /// Don't specify the MarkedForDelete property in the cmdlet or to be more expressive, specify it with the $null.<br/>
        /// <pre>Initialize-ChildPolicyBaseHostSwitchProfile -MarkedForDelete $null</pre>
        /// </example>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                // False and unset share the field value, so the flag carries the distinction.
                this._MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// Processes records from the input pipeline.<br/>
        /// Creates and validates the object of type <c>EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyBaseHostSwitchProfile</c>
        /// </summary>
        protected override void ProcessRecord() {
            // Written only when debug output is on. It does not change the result.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyBaseHostSwitchProfile");
            // Each call builds its own instance, so separate invocations never share state.
            var requestObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyBaseHostSwitchProfile();
            if (this._DescriptionSpecified) {
                requestObject.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified) {
                requestObject.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified) {
                requestObject.RequestParameter = this.RequestParameter;
            }
            if (this._PolicyBaseHostSwitchProfileSpecified) {
                requestObject.PolicyBaseHostSwitchProfile = this.PolicyBaseHostSwitchProfile;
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
            // Validates the new object before anything is written to the pipeline.
            var validationResult = requestObject.Validate();
            // A null or empty result means valid. A single result is enough to block output.
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult)
                {   
                    // Each failure becomes its own InvalidArgument error, with the result as its
                    // target, so all problems are reported together.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown after the loop so no message is lost. It stops the command before the
                // invalid object can be emitted.
                throw new ArgumentException();
            }
            // Only reached when validation produced nothing.
            WriteObject(requestObject);
        }
    }
}
