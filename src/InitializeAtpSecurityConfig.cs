/*
 * Builds an AtpSecurityConfig model from two mandatory enum parameters, Feature and
 * PollingInterval, plus optional descriptive, tag, child and identity parameters. Each setter
 * stores its value and marks the parameter as bound, and ProcessRecord copies only the bound ones
 * onto a new model. The model's Validate result decides whether the object is written or the
 * command stops after one error per result.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(
        VerbsData.Initialize,
        "AtpSecurityConfig",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AtpSecurityConfig))]
    public class InitializeAtpSecurityConfig
        : PSCmdlet
    {
        /// <summary>
        /// Stays null until bound; a bound empty string still counts as specified.
        /// </summary>
        private string _Description;

        private bool _DescriptionSpecified;

        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string Description
        {
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
            get {
                return _Description;
            }
        }
        /// <summary>
        /// Passed to the model without this cmdlet reading any of its members.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            set {
                _Self = value;
                _SelfSpecified = true;
            }
            get {
                return _Self;
            }
        }
        /// <summary>
        /// Backing field for one of the two mandatory parameters; the enum default here is never
        /// copied unless the setter ran.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.AtpSecurityConfig.FeatureEnum _Feature;

        private bool _FeatureSpecified;

        /// <summary>
        /// Atp security feature type
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public global::EvteTo.Bindings.Nsx.Policy.Model.AtpSecurityConfig.FeatureEnum Feature
        {
            set {
                _Feature = value;
                _FeatureSpecified = true;
            }
            get {
                return _Feature;
            }
        }
        /// <summary>
        /// Nothing fills this from Id in the cmdlet; when unbound, the model's DisplayName is left
        /// as constructed.
        /// </summary>
        private string _DisplayName;

        private bool _DisplayNameSpecified;

        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string DisplayName
        {
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
            get {
                return _DisplayName;
            }
        }
        /// <summary>
        /// The list is assigned as given. The cmdlet does not inspect the children or check them
        /// against Feature.
        /// </summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        /// <summary>
        /// Array of ChildPolicyConfigResource
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
            get {
                return _Children;
            }
        }
        /// <summary>
        /// Copied as the whole bound list, including a bound empty list.
        /// </summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        private bool _TagsSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
            get {
                return _Tags;
            }
        }
        /// <summary>
        /// Not set automatically to AtpSecurityConfig. Omitting it leaves the model's value as
        /// constructed, and any other string is copied for Validate to judge.
        /// </summary>
        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Must be set to the value AtpSecurityConfig for instances of this type
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string ResourceType
        {
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
            get {
                return _ResourceType;
            }
        }
        /// <summary>
        /// An int, so binding accepts negative values as well. An explicit 0 is copied because the
        /// setter sets the flag.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

        /// <summary>
        /// Current resource version.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public int Revision
        {
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
            get {
                return _Revision;
            }
        }
        /// <summary>
        /// Copied only when bound; it has no link to DisplayName in this cmdlet.
        /// </summary>
        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string Id
        {
            set {
                _Id = value;
                _IdSpecified = true;
            }
            get {
                return _Id;
            }
        }
        /// <summary>
        /// Second mandatory parameter; its flag is set by binding just like Feature's.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.AtpSecurityConfig.PollingIntervalEnum _PollingInterval;

        private bool _PollingIntervalSpecified;

        /// <summary>
        /// Update interval period
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public global::EvteTo.Bindings.Nsx.Policy.Model.AtpSecurityConfig.PollingIntervalEnum PollingInterval
        {
            set {
                _PollingInterval = value;
                _PollingIntervalSpecified = true;
            }
            get {
                return _PollingInterval;
            }
        }

        /// <summary>
        /// Copies bound parameters in a fixed order, then validates. The two mandatory enums are
        /// copied under the same flag guard as the optional parameters.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AtpSecurityConfig");
            // A fresh model per call, so values from an earlier invocation cannot leak into this
            // one.
            var localObject = new global::EvteTo.Bindings.Nsx.Policy.Model.AtpSecurityConfig();
            if (_DescriptionSpecified) {
                 localObject.Description = Description;
            }
            if (_SelfSpecified) {
                 localObject.Self = Self;
            }
            // Feature is copied in the middle of the sequence. No later assignment depends on it
            // within this cmdlet.
            if (_FeatureSpecified) {
                 localObject.Feature = Feature;
            }
            if (_DisplayNameSpecified) {
                 localObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                 // Children go onto the model only when bound; an unbound Children parameter
                 // leaves the model's list as constructed.
                 localObject.Children = Children;
            }
            if (_TagsSpecified) {
                 localObject.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                 localObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                 localObject.Revision = Revision;
            }
            if (_IdSpecified) {
                 localObject.Id = Id;
            }
            if (_PollingIntervalSpecified) {
                 // Copied last, just before validation sees the finished object.
                 localObject.PollingInterval = PollingInterval;
            }
            IEnumerable<IValidationResult> results = localObject.Validate();
            // Null and empty results both let the object through to WriteObject.
            if (results != null && results.Any()) {
                 foreach (IValidationResult result in results) {
                    // Uses an empty error id and the result itself as the target, so callers can
                    // inspect each failing result from $Error.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The terminating throw carries no message; the details are in the errors written
                // just before it.
                throw new ArgumentException();
            }
            WriteObject(localObject);
        }

        /// <summary>
        /// PowerShell instantiates the cmdlet through this public parameterless constructor before
        /// binding any parameter.
        /// </summary>
        public InitializeAtpSecurityConfig()
            : base()
        {
        }
    }
}
