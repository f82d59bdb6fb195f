using System;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management.Automation.Language;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// A node&amp;#39;s opt-in status for a feature.<p>
    /// Description: A node&amp;#39;s opt-in status for a feature.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "FeatureOptIn", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FeatureOptIn))]
    public class InitializeFeatureOptIn : PSCmdlet {
        /// <summary>
        /// Each value has a paired flag set by its setter, so omitted parameters can be told apart
        /// from null or zero.
        /// </summary>
        private String _Description;
        private Boolean _DescriptionSpecified;
        private String _ResourceType;
        private Boolean _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private Boolean _SelfSpecified;
        /// <summary>
        /// Int32 defaults to 0, so the flag is what marks a deliberate 0.
        /// </summary>
        private Int32 _Revision;
        private Boolean _RevisionSpecified;
        /// <summary>
        /// Required version string. The sample form in its doc is a product name followed by a
        /// dotted number.
        /// </summary>
        private String _HostTnMinOsVersion;
        private Boolean _HostTnMinOsVersionSpecified;
        private String _DisplayName;
        private Boolean _DisplayNameSpecified;
        private String _Id;
        private Boolean _IdSpecified;
        /// <summary>
        /// The documented rule is that tags must be unique; no check is made here.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private Boolean _TagsSpecified;
        /// <summary>
        /// Description of this resource<p>
        /// Description: A description of this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// Type of the resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// Link to this resource<p>
        /// Description: link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        /// <summary>
        /// Generation ID of the resource<p>
        /// Description: Generation ID indicates the number of changes made to
        /// the resource configuration. During update, if the revision
        /// specified in the revision property of a resource is out of date
        /// with the server, the request is rejected. This helps clients
        /// implement optimistic concurrency.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        /// <summary>
        /// Minimum Host TN MP Plugin version required<p>
        /// Description: Minimum Host TN MP Plugin version required to complete
        /// opt-in.<p>
        /// Sample value: NSXT 2.5.0.0.0.17227158
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String HostTnMinOsVersion {
            get {
                return _HostTnMinOsVersion;
            }
            set {
                _HostTnMinOsVersion = value;
                _HostTnMinOsVersionSpecified = true;
            }
        }
        /// <summary>
        /// Defines a name for this resource<p>
        /// Description: Defines a name for the this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        /// <summary>
        /// Optional identifier string, kept with its own specified flag like the other fields.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        /// <summary>
        /// Opaque identifiers meaningful to the API user<p>
        /// Type: Type is not recognized
        ///
        /// <b>Constraints:</b>
        /// Unique Items Required
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        /// <summary>
        /// Creates a new FeatureOptIn, validates it and writes it to the pipeline only when no
        /// problems are reported.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FeatureOptIn");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.FeatureOptIn();
            if (_DescriptionSpecified) {
                result.Description = Description;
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
            if (_HostTnMinOsVersionSpecified) {
                result.HostTnMinOsVersion = HostTnMinOsVersion;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            var validationResults = result.Validate();
            // A null or empty result is taken as success.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Each problem is reported separately, so the caller sees all of them in one
                    // run.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // The exception makes this record fail after the errors are written; it has an
                // empty message.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
