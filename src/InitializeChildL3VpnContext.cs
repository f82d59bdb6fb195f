namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// <para type="description">Initializes an instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildL3VpnContext"/>.</para>
    /// <para type="description">
    /// This cmdlet initializes a new instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildL3VpnContext"/>. By default all properties will be initilized such that the object can POSTed to the endpoint it would be used with after resolving any validation errors. 
    /// </para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildL3VpnContext", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildL3VpnContext))]
    public class InitializeChildL3VpnContext : PSCmdlet {
        private string _Description;

        /// <summary>
        /// Set by the setter alongside the value, so a caller who passes an empty string or null is
        /// still recorded as having supplied Description.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private bool _MarkForOverride;

        /// <summary>
        /// Needed because a bool cannot tell "not given" from "given as false"; this flag is true
        /// only after the setter runs.
        /// </summary>
        private bool _MarkForOverrideSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get { return _MarkForOverride; }
            set {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;

        /// <summary>
        /// Tracks whether RequestParameter was bound at all, since a null value alone cannot show
        /// that.
        /// </summary>
        private bool _RequestParameterSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get { return _RequestParameter; }
            set {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private int _Revision;

        /// <summary>
        /// Revision defaults to 0, so this flag is the only way to tell an explicit 0 from an
        /// omitted value.
        /// </summary>
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.L3VpnContext _L3VpnContext;

        /// <summary>
        /// L3VpnContext is mandatory, so PowerShell binds it or stops before ProcessRecord runs;
        /// the flag is true on every normal run.
        /// </summary>
        private bool _L3VpnContextSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.L3VpnContext L3VpnContext {
            get { return _L3VpnContext; }
            set {
                _L3VpnContext = value;
                _L3VpnContextSpecified = true;
            }
        }

        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        /// <summary>
        /// Tracks whether the Tags parameter was bound, whether the list given is null, empty or
        /// filled.
        /// </summary>
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;

        /// <summary>
        /// MarkedForDelete defaults to false, so only this flag shows that -MarkedForDelete:$false
        /// was passed.
        /// </summary>
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// <para type="description">No documentation was provided by the service for this property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Runs once per input record. It builds a new ChildL3VpnContext, validates it, and then
        /// either writes it to the pipeline or reports every validation error.
        /// </summary>
        protected override void
        ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildL3VpnContext");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ChildL3VpnContext();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                result.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_L3VpnContextSpecified) {
                result.L3VpnContext = L3VpnContext;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                result.MarkedForDelete = MarkedForDelete;
            }
            // Validate creating model
            var validationResults = result.Validate();
            // A null result and an empty result both count as valid, so the object is written in
            // either case.
            if (validationResults != null && validationResults.Any()) {
                // Each failure is written as a non-terminating error first, so the caller sees all
                // of them rather than only the first.
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown only after every error has been written. It ends the command, so no
                // object is emitted after a failed validation.
                throw new ArgumentException();
            }
            else {
                WriteObject(result);
            }
        }
    }
}
