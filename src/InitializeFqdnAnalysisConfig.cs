using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using InitializeFqdnAnalysisConfigTypes = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System;

    /// <summary>
    /// Utilitity Cmdlet for Create a type instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.FqdnAnalysisConfig"/>.
    /// </summary>
    /// <example>
    /// <code>
    /// $initializedFqdnAnalysisConfig = Initialize-FqdnAnalysisConfig`<br />
    /// &#160;&#160;&#160;&#160;-Description $valueDescription#'FQDN analysis config for the location'#`<br />
    /// &#160;&#160;&#160;&#160;-Self $valueSelf#`<br />
    /// &#160;&#160;&#160;&#160;-DisplayName $valueDisplayName#'fqdnconfig'#`<br />
    /// &#160;&#160;&#160;&#160;-Children $valueChildren#`<br />
    /// &#160;&#160;&#160;&#160;-Tags $valueTags#`<br />
    /// &#160;&#160;&#160;&#160;-Enabled $valueEnabled#true#`<br />
    /// &#160;&#160;&#160;&#160;-ResourceType $valueResourceType#`<br />
    /// &#160;&#160;&#160;&#160;-Revision $valueRevision#0#`<br />
    /// &#160;&#160;&#160;&#160;-Id $valueId#'analysis-config-luwu'#`<br />
    /// </code>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "FqdnAnalysisConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FqdnAnalysisConfig))]
    public class InitializeFqdnAnalysisConfig : PSCmdlet {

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
            // Passing $null still counts as specified, because the setter sets the flag for any
            // assigned value.
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Self"/>
        /// </summary>
        private InitializeFqdnAnalysisConfigTypes.SelfResourceLink _Self;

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
            // The bound SelfResourceLink reference is stored as given. No copy is made.
            set { _Self = value; _SelfSpecified = true; }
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
            // Each string parameter keeps its own flag, so an empty string and an omitted
            // parameter stay distinguishable.
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Children"/>
        /// </summary>
        private List<InitializeFqdnAnalysisConfigTypes.ChildPolicyConfigResource> _Children;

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
            // The list reference is kept as is, so a later change to the caller's list is visible
            // through this property.
            set { _Children = value; _ChildrenSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Tags"/>
        /// </summary>
        private List<InitializeFqdnAnalysisConfigTypes.Tag> _Tags;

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
            // An empty Tags list still sets the flag, which separates it from a Tags parameter
            // that was never bound.
            set { _Tags = value; _TagsSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="Enabled"/>
        /// </summary>
        private bool _Enabled;

        /// <summary>
        /// flag indicating if property <see cref="Enabled" /> is specified
        /// </summary>
        private bool _EnabledSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.Boolean"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Enabled {
            // Enabled defaults to false in the field, so the flag alone records whether -Enabled
            // was given.
            get { return _Enabled; }
            // Assigning false still marks Enabled as specified.
            set { _Enabled = value; _EnabledSpecified = true; }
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
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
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
            // Revision defaults to zero in the field, and the flag separates an explicit 0 from an
            // omitted value.
            get { return _Revision; }
            // Any int is accepted here. Range rules, if there are any, are left to the model's
            // Validate call.
            set { _Revision = value; _RevisionSpecified = true; }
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
            // Id is optional at binding, and no default value is produced for it in this cmdlet.
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// This is where the Cmdlet will provide default values for required
        /// properties which are  neither  specified  as  Cmdlet  parameters  nor
        /// passed in via the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FqdnAnalysisConfig");
            var initializedFqdnAnalysisConfig = new EvteTo.Bindings.Nsx.Policy.Model.FqdnAnalysisConfig();
            if (_DescriptionSpecified) {
                initializedFqdnAnalysisConfig.Description = Description;
            }
            if (_SelfSpecified) {
                initializedFqdnAnalysisConfig.Self = Self;
            }
            if (_DisplayNameSpecified) {
                initializedFqdnAnalysisConfig.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                initializedFqdnAnalysisConfig.Children = Children;
            }
            if (_TagsSpecified) {
                initializedFqdnAnalysisConfig.Tags = Tags;
            }
            if (_EnabledSpecified) {
                initializedFqdnAnalysisConfig.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified) {
                initializedFqdnAnalysisConfig.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                initializedFqdnAnalysisConfig.Revision = Revision;
            }
            if (_IdSpecified) {
                initializedFqdnAnalysisConfig.Id = Id;
            }

            // A null result from Validate is accepted and treated as having no errors.
            IEnumerable<IValidationResult> validationResults = initializedFqdnAnalysisConfig.Validate();
            if ((validationResults != null) && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Each failure is reported separately with the InvalidData category, and the
                    // result is attached as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidData, validationResult));
                }
                // Throwing after the loop means an object that fails validation is never written
                // to the pipeline.
                throw new ArgumentException();
            }

            // Only reached when Validate returned null or an empty sequence.
            WriteObject(initializedFqdnAnalysisConfig);
        }
    }
}
