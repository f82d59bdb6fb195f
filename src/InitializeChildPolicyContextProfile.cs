/*
 * Builds NSX Policy "child" wrapper models from PowerShell parameters, one cmdlet per wrapped
 * type, and makes no service call itself. Each parameter's setter stores the value and raises a
 * paired Specified flag. ProcessRecord then copies onto a fresh model only the values whose flag
 * is set, so omitted parameters leave the model's own defaults in place. The model's Validate
 * results decide the outcome: any result becomes an InvalidArgument error and the cmdlet throws;
 * otherwise the object goes to the pipeline. The DNS forwarder zone cmdlet also takes its required
 * model from the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Microsoft.CSharp.RuntimeBinder;
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initialize a new object with type: <see cref="ChildPolicyContextProfile" />.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyContextProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyContextProfile))]
    public class InitializeChildPolicyContextProfile : PSCmdlet {
        /// <summary>
        /// Backing value for Description; it stays null until the binder calls the setter.
        /// ProcessRecord checks the paired flag below, not this value.
        /// </summary>
        private string _Description;
        /// <summary>
        /// True once Description has been bound by any value, including null or an empty string, so
        /// an explicit -Description '' still reaches the model while an omitted parameter does not.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                // Setting the value and the flag in one setter keeps them in step; writing the
                // backing field directly from elsewhere would leave the flag false and
                // ProcessRecord would skip the copy.
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// A bool cannot show by its value whether it was given, because false is both the field
        /// default and a legal argument. The flag settles it: -MarkForOverride $false is copied as
        /// false, while leaving the parameter out copies nothing.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        /// <summary>
        /// The request parameter object is assigned to the model without any inspection here; any
        /// check on it happens only inside the model's Validate call.
        /// </summary>
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="PolicyRequestParameter" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        /// <summary>
        /// A free string; the cmdlet applies no check of its own before Validate runs.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Like every optional reference parameter here, null is a real value once bound: passing
        /// -Self $null sets the flag and copies null onto the model.
        /// </summary>
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="SelfResourceLink" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Revision has the same ambiguity as the bools. 0 is both the int default and a value a
        /// caller might pass, so -Revision 0 sets the flag and copies 0, whereas omitting it copies
        /// nothing.
        /// </summary>
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="int" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// Id is copied as given when bound; this cmdlet does not check its format.
        /// </summary>
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory, so PowerShell must bind it before ProcessRecord runs, and it prompts in an
        /// interactive session if it is missing. The flag is therefore set on every run, yet the
        /// copy still goes through the flag like the optional ones.
        /// </summary>
        private PolicyContextProfile _PolicyContextProfile;
        private bool _PolicyContextProfileSpecified;
        /// <summary>
        /// <para type="description">Required property of type <see cref="PolicyContextProfile" /></para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicyContextProfile PolicyContextProfile {
            get {
                return this._PolicyContextProfile;
            }
            set {
                this._PolicyContextProfile = value;
                this._PolicyContextProfileSpecified = true;
            }
        }

        /// <summary>
        /// An empty list still counts as specified and is copied, which is not the same as leaving
        /// Tags out.
        /// </summary>
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="List[Tag]" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>
        /// Same default-false ambiguity as MarkForOverride; only the flag tells an explicit $false
        /// from an absent parameter.
        /// </summary>
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// <para type="synopsis">Cmdlet processing.</para>
        /// </summary>
        protected override void ProcessRecord() {
            // Shown only when debug output is enabled, for example with -Debug, and it names the
            // target type so a trace shows which cmdlet built which object.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyContextProfile");
            // A new model on each ProcessRecord call, so objects emitted for separate records
            // never share this instance.
            ChildPolicyContextProfile requestBody = new ChildPolicyContextProfile();
            // Each guarded copy touches the model only for a bound parameter; an unbound one keeps
            // whatever the model constructor left.
            if (_DescriptionSpecified) {
                requestBody.Description = this.Description;
            }
            if (_MarkForOverrideSpecified) {
                requestBody.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                requestBody.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                requestBody.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                requestBody.Self = this.Self;
            }
            if (_RevisionSpecified) {
                // For example, -Revision 3 copies 3, while without -Revision the property keeps
                // the model's initial value.
                requestBody.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                requestBody.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                requestBody.Id = this.Id;
            }
            if (_PolicyContextProfileSpecified) {
                // Always taken in practice because the parameter is mandatory, though the guard
                // matches the optional copies around it.
                requestBody.PolicyContextProfile = this.PolicyContextProfile;
            }
            if (_TagsSpecified) {
                requestBody.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                requestBody.MarkedForDelete = this.MarkedForDelete;
            }
            // A null result and an empty result both mean the object passed.
            var validationResultsrequestBody = requestBody.Validate();
            // The null test only guards the Any call. Any alone decides failure, so even a single
            // result blocks output.
            if ((validationResultsrequestBody != null) && (validationResultsrequestBody.Any())) {
                // Every result is written before stopping, so the caller sees all problems at once
                // and not only the first.
                foreach (var validationResult in validationResultsrequestBody) {
                    // Each record wraps the result's message in an ArgumentException, uses an
                    // empty error id and the InvalidArgument category, and keeps the validation
                    // result itself as the target object so it can be inspected afterwards.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // WriteError does not stop the cmdlet, so this throw is what ends it. For example,
                // two results give two error records and then one ArgumentException with no
                // message of its own, and nothing is written to output.
                throw new System.ArgumentException();
            }
            // Reached only when Validate returned null or no results; one object is emitted per
            // ProcessRecord call.
            WriteObject(requestBody);
        }
    }

    /// <summary>
    /// <para type="synopsis">Initialize a new object with type: <see cref="ChildPolicyCustomAttributes" />.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyCustomAttributes", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyCustomAttributes))]
    public class InitializeChildPolicyCustomAttributes : PSCmdlet {
        /// <summary>
        /// Same value-and-flag pairing as the other cmdlets; ProcessRecord reads the flag, so an
        /// omitted Description leaves the model's own value untouched.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                // The flag goes up on any assignment and is never cleared, so once bound the value
                // is copied on every later ProcessRecord call of this instance.
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// Needs its flag because false cannot be told apart from "not given" by the value alone.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="PolicyRequestParameter" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="SelfResourceLink" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// The wrapped custom attributes model, mandatory here; the binder rejects a missing value
        /// before ProcessRecord is reached.
        /// </summary>
        private PolicyCustomAttributes _PolicyCustomAttributes;
        private bool _PolicyCustomAttributesSpecified;
        /// <summary>
        /// <para type="description">Required property of type <see cref="PolicyCustomAttributes" /></para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicyCustomAttributes PolicyCustomAttributes {
            get {
                return this._PolicyCustomAttributes;
            }
            set {
                this._PolicyCustomAttributes = value;
                this._PolicyCustomAttributesSpecified = true;
            }
        }

        /// <summary>
        /// Zero is both the default and a passable revision, so only the flag decides whether it is
        /// copied.
        /// </summary>
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="int" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Tags bound as an empty list are still copied; only an omitted -Tags leaves the model's
        /// value alone.
        /// </summary>
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="List[Tag]" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// <para type="synopsis">Cmdlet processing.</para>
        /// </summary>
        protected override void ProcessRecord() {
            // Debug-only trace naming the custom attributes wrapper this cmdlet builds.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyCustomAttributes");
            // Built fresh here so no state from an earlier record leaks into this one.
            ChildPolicyCustomAttributes requestBody = new ChildPolicyCustomAttributes();
            if (_DescriptionSpecified) {
                requestBody.Description = this.Description;
            }
            if (_MarkForOverrideSpecified) {
                requestBody.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                requestBody.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                requestBody.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                requestBody.Self = this.Self;
            }
            // The required wrapped object is copied under its flag, in the same position it has
            // among the parameters above.
            if (_PolicyCustomAttributesSpecified) {
                requestBody.PolicyCustomAttributes = this.PolicyCustomAttributes;
            }
            if (_RevisionSpecified) {
                requestBody.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                requestBody.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                requestBody.Id = this.Id;
            }
            if (_TagsSpecified) {
                requestBody.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                requestBody.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation runs only after every bound value is in place, so it sees the finished
            // object and not a partial one.
            var validationResultsrequestBody = requestBody.Validate();
            // Non-null with at least one entry means failure; null or empty lets the object
            // through.
            if ((validationResultsrequestBody != null) && (validationResultsrequestBody.Any())) {
                foreach (var validationResult in validationResultsrequestBody) {
                    // The result object becomes the error's target, so callers can read which rule
                    // failed from the record as well as from the message.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown only after all error records are out; the exception adds no message, and
                // the written records carry the detail.
                throw new System.ArgumentException();
            }
            // Emitted only on the path where validation found nothing.
            WriteObject(requestBody);
        }
    }

    /// <summary>
    /// <para type="synopsis">Initialize a new object with type: <see cref="ChildPolicyDnsForwarder" />.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyDnsForwarder", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyDnsForwarder))]
    public class InitializeChildPolicyDnsForwarder : PSCmdlet {
        /// <summary>
        /// Flag-backed Description for the DNS forwarder wrapper, set by the binder only when the
        /// caller names the parameter.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        /// <summary>
        /// Optional request parameter; an explicit null is still copied because binding sets the
        /// flag.
        /// </summary>
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="PolicyRequestParameter" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="SelfResourceLink" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// -Revision 0 and an omitted -Revision differ only by this flag; the first copies 0, the
        /// second copies nothing.
        /// </summary>
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="int" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// The mandatory DNS forwarder model this cmdlet wraps. Unlike the zone cmdlet it is not
        /// taken from the pipeline, so it must be passed by name or position.
        /// </summary>
        private PolicyDnsForwarder _PolicyDnsForwarder;
        private bool _PolicyDnsForwarderSpecified;
        /// <summary>
        /// <para type="description">Required property of type <see cref="PolicyDnsForwarder" /></para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicyDnsForwarder PolicyDnsForwarder {
            get {
                return this._PolicyDnsForwarder;
            }
            set {
                this._PolicyDnsForwarder = value;
                this._PolicyDnsForwarderSpecified = true;
            }
        }

        /// <summary>
        /// An empty list counts as given; the copy follows the flag, not the list's contents.
        /// </summary>
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="List[Tag]" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// <para type="synopsis">Cmdlet processing.</para>
        /// </summary>
        protected override void ProcessRecord() {
            // Trace line for the DNS forwarder wrapper, visible only with debug output enabled.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyDnsForwarder");
            // One new wrapper per processing call, filled only from bound parameters.
            ChildPolicyDnsForwarder requestBody = new ChildPolicyDnsForwarder();
            if (_DescriptionSpecified) {
                requestBody.Description = this.Description;
            }
            if (_MarkForOverrideSpecified) {
                requestBody.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                requestBody.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                requestBody.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                requestBody.Self = this.Self;
            }
            if (_RevisionSpecified) {
                requestBody.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                requestBody.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                requestBody.Id = this.Id;
            }
            // Effectively unconditional because the parameter is mandatory, but kept behind its
            // flag like the rest.
            if (_PolicyDnsForwarderSpecified) {
                requestBody.PolicyDnsForwarder = this.PolicyDnsForwarder;
            }
            if (_TagsSpecified) {
                requestBody.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                requestBody.MarkedForDelete = this.MarkedForDelete;
            }
            // Checks the assembled wrapper as a whole after all copies are done.
            var validationResultsrequestBody = requestBody.Validate();
            // Failure means at least one returned result; a null return is treated the same as an
            // empty one.
            if ((validationResultsrequestBody != null) && (validationResultsrequestBody.Any())) {
                foreach (var validationResult in validationResultsrequestBody) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Ends the cmdlet after all errors are written, so a failed object never reaches
                // the output.
                throw new System.ArgumentException();
            }
            // Sent down the pipeline only after validation returned nothing.
            WriteObject(requestBody);
        }
    }

    /// <summary>
    /// <para type="synopsis">Initialize a new object with type: <see cref="ChildPolicyDnsForwarderZone" />.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyDnsForwarderZone", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyDnsForwarderZone))]
    public class InitializeChildPolicyDnsForwarderZone : PSCmdlet {
        /// <summary>
        /// The wrapped zone model. It is mandatory and binds from the pipeline, so each piped zone
        /// is bound here and triggers its own ProcessRecord call.
        /// </summary>
        private PolicyDnsForwarderZone _PolicyDnsForwarderZone;
        /// <summary>
        /// Raised again for each piped zone as the binder re-sets the property; it never goes back
        /// to false within one run.
        /// </summary>
        private bool _PolicyDnsForwarderZoneSpecified;
        /// <summary>
        /// <para type="description">Required property of type <see cref="PolicyDnsForwarderZone" /></para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public PolicyDnsForwarderZone PolicyDnsForwarderZone {
            get {
                return this._PolicyDnsForwarderZone;
            }
            set {
                // Each pipeline binding replaces the previous zone, so each ProcessRecord sees
                // only the current piped object.
                this._PolicyDnsForwarderZone = value;
                this._PolicyDnsForwarderZoneSpecified = true;
            }
        }

        /// <summary>
        /// Named parameters like this one are bound once, before pipeline input, so their values
        /// and flags carry into every piped zone's record.
        /// </summary>
        private string _Description;
        /// <summary>
        /// Set once and reused. For example, piping three zones with -Description 'x' yields three
        /// wrappers that all carry 'x' alongside their own zone.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="PolicyRequestParameter" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="SelfResourceLink" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Revision also carries across piped records, so each emitted wrapper gets the same
        /// revision when one was given.
        /// </summary>
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="int" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Once bound, the same Tags list is assigned to every wrapper built during the run.
        /// </summary>
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="List[Tag]" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// <para type="synopsis">Cmdlet processing.</para>
        /// </summary>
        protected override void ProcessRecord() {
            // Written once per piped zone, since ProcessRecord runs for each input object.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyDnsForwarderZone");
            // A fresh wrapper for each piped zone, so objects emitted for different zones are
            // separate instances.
            ChildPolicyDnsForwarderZone requestBody = new ChildPolicyDnsForwarderZone();
            // Copied first here; it is the one value that changes between piped records.
            if (_PolicyDnsForwarderZoneSpecified) {
                requestBody.PolicyDnsForwarderZone = this.PolicyDnsForwarderZone;
            }
            if (_DescriptionSpecified) {
                requestBody.Description = this.Description;
            }
            if (_MarkForOverrideSpecified) {
                requestBody.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                requestBody.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                requestBody.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                requestBody.Self = this.Self;
            }
            if (_RevisionSpecified) {
                requestBody.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                requestBody.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                requestBody.Id = this.Id;
            }
            if (_TagsSpecified) {
                requestBody.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                requestBody.MarkedForDelete = this.MarkedForDelete;
            }
            // Validated once per piped zone, so one bad zone fails only after the wrappers for
            // earlier zones have been emitted.
            var validationResultsrequestBody = requestBody.Validate();
            // Any result for the current zone counts as failure; null or empty lets it through.
            if ((validationResultsrequestBody != null) && (validationResultsrequestBody.Any())) {
                foreach (var validationResult in validationResultsrequestBody) {
                    // The error records for this zone go out before the throw below, so its
                    // messages are not lost.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops the whole command, so zones still waiting in the pipeline are not
                // processed after a failing one.
                throw new System.ArgumentException();
            }
            // One wrapper is emitted per piped zone that passed validation.
            WriteObject(requestBody);
        }
    }

    /// <summary>
    /// <para type="synopsis">Initialize a new object with type: <see cref="ChildPolicyEdgeCluster" />.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyEdgeCluster", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyEdgeCluster))]
    public class InitializeChildPolicyEdgeCluster : PSCmdlet {
        /// <summary>
        /// Description for the edge cluster wrapper, copied only when its flag shows it was bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// The flag separates an explicit $false from an omitted parameter, since both leave the
        /// field false.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        /// <summary>
        /// The request parameter goes to the model unchanged once bound; an explicit null counts as
        /// bound.
        /// </summary>
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="PolicyRequestParameter" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="SelfResourceLink" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// The mandatory edge cluster model this cmdlet wraps, bound by name or position rather
        /// than from the pipeline.
        /// </summary>
        private PolicyEdgeCluster _PolicyEdgeCluster;
        private bool _PolicyEdgeClusterSpecified;
        /// <summary>
        /// <para type="description">Required property of type <see cref="PolicyEdgeCluster" /></para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicyEdgeCluster PolicyEdgeCluster {
            get {
                return this._PolicyEdgeCluster;
            }
            set {
                this._PolicyEdgeCluster = value;
                this._PolicyEdgeClusterSpecified = true;
            }
        }

        /// <summary>
        /// Only the flag tells -Revision 0 apart from an omitted parameter.
        /// </summary>
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="int" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="string" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Bound lists, empty ones included, are copied; an omitted -Tags leaves the model's value
        /// alone.
        /// </summary>
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="List[Tag]" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>
        /// The flag lets an explicit false reach the model instead of being treated as absent.
        /// </summary>
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// <para type="description">Property of type <see cref="bool" /></para>
        /// <para type="cmdlet">Defaults to <c>None</c>.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// <para type="synopsis">Cmdlet processing.</para>
        /// </summary>
        protected override void ProcessRecord() {
            // Debug trace naming the edge cluster wrapper type.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyEdgeCluster");
            // Created per call and filled only from bound parameters.
            ChildPolicyEdgeCluster requestBody = new ChildPolicyEdgeCluster();
            if (_DescriptionSpecified) {
                requestBody.Description = this.Description;
            }
            if (_MarkForOverrideSpecified) {
                requestBody.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                requestBody.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                requestBody.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                requestBody.Self = this.Self;
            }
            // Guarded like the optional copies, though the mandatory binding means the flag is
            // already set.
            if (_PolicyEdgeClusterSpecified) {
                requestBody.PolicyEdgeCluster = this.PolicyEdgeCluster;
            }
            if (_RevisionSpecified) {
                requestBody.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                requestBody.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                requestBody.Id = this.Id;
            }
            if (_TagsSpecified) {
                requestBody.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                requestBody.MarkedForDelete = this.MarkedForDelete;
            }
            // Runs once the wrapper is fully assembled; its results alone decide between output
            // and failure.
            var validationResultsrequestBody = requestBody.Validate();
            if ((validationResultsrequestBody != null) && (validationResultsrequestBody.Any())) {
                foreach (var validationResult in validationResultsrequestBody) {
                    // Each result becomes a separate InvalidArgument record whose target is the
                    // result object.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The throw follows the full set of error records and stops the cmdlet with no
                // output.
                throw new System.ArgumentException();
            }
            // Output happens only when Validate reported nothing.
            WriteObject(requestBody);
        }
    }
}
