/*
 * Builds a ChildTransitGatewaySecurityFeatures model object from PowerShell parameters and writes
 * it to the pipeline. Each parameter setter raises a paired Specified flag. ProcessRecord copies
 * only the flagged values onto a freshly constructed model, so omitted parameters keep whatever
 * the model's constructor set. The model's own Validate result then decides the outcome: any
 * validation result is reported and the cmdlet stops, otherwise the object is emitted.
 * TransitGatewaySecurityFeatures is the only mandatory parameter.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Management.Automation;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
	using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewaySecurityFeatures class.</para>
    /// <para type="description">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewaySecurityFeatures class, and invokes its constructor with the provided initialization parameters.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildTransitGatewaySecurityFeatures", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewaySecurityFeatures))]
    public class InitializeChildTransitGatewaySecurityFeatures : PSCmdlet
	{
        private string _Description;
        /// <summary>
        /// PowerShell calls a parameter setter only when the caller binds that parameter, so false
        /// here means -Description was omitted. The flag is still true when the bound value is
        /// empty.
        /// </summary>
        private Boolean _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                // Raising the flag inside the setter lets ProcessRecord tell a parameter that was
                // not passed from one passed with the type's default value.
                this._DescriptionSpecified = true;
            }
        }
        private Boolean _MarkForOverride;
        /// <summary>
        /// A bool cannot show omission by itself. Passing -MarkForOverride:$false sets this flag
        /// with _MarkForOverride false, so false is copied onto the model. Leaving the parameter
        /// out copies nothing.
        /// </summary>
        private Boolean _MarkForOverrideSpecified;
        [Parameter(Mandatory = false)]
        public Boolean MarkForOverride
        {
            get
            {
                return this._MarkForOverride;
            }
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }
        private PolicyRequestParameter _RequestParameter;
        private Boolean _RequestParameterSpecified;
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get
            {
                return this._RequestParameter;
            }
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }
        private string _ResourceType;
        private Boolean _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private Boolean _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        private int _Revision;
        /// <summary>
        /// Example: -Revision 0 raises this flag and writes 0 onto the model. Omitting -Revision
        /// leaves the model's Revision as its constructor set it, even though this getter returns 0
        /// in both cases.
        /// </summary>
        private Boolean _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        private string _DisplayName;
        private Boolean _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        private TransitGatewaySecurityFeatures _TransitGatewaySecurityFeatures;
        private Boolean _TransitGatewaySecurityFeaturesSpecified;
        /// <summary>
        /// PowerShell demands a value for a mandatory parameter at binding time, so in a normal
        /// call this flag is already true when ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public TransitGatewaySecurityFeatures TransitGatewaySecurityFeatures
        {
            get
            {
                return this._TransitGatewaySecurityFeatures;
            }
            set
            {
                this._TransitGatewaySecurityFeatures = value;
                this._TransitGatewaySecurityFeaturesSpecified = true;
            }
        }
        private string _Id;
        private Boolean _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private Boolean _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        private Boolean _MarkedForDelete;
        private Boolean _MarkedForDeleteSpecified;
        [Parameter(Mandatory = false)]
        public Boolean MarkedForDelete
        {
            get
            {
                return this._MarkedForDelete;
            }
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }
        
        /// <summary>
        /// Initializes a new EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewaySecurityFeatures class instance, and invokes its constructor with the provided initialization parameters.
        /// </summary>
        /// <returns>Initialized EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewaySecurityFeatures class instance.</returns>
        protected override void ProcessRecord()
        {
            // Appears only when debug output is enabled, for example with -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewaySecurityFeatures");
            // The object is built with the parameterless constructor.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewaySecurityFeatures();
            // Each block copies one value only when its flag is set; a skipped block leaves the
            // model's own value untouched.
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                result.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified)
            {
                result.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._TransitGatewaySecurityFeaturesSpecified)
            {
                result.TransitGatewaySecurityFeatures = this.TransitGatewaySecurityFeatures;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation runs after every specified value has been copied, so it checks the object
            // exactly as it would be emitted.
            IEnumerable<IValidationResult> invalidImports = result.Validate();
            // A null result and an empty sequence both count as valid and fall through to
            // WriteObject; a single element is enough to fail.
            if (invalidImports != null && invalidImports.Any())
            {
                foreach (IValidationResult validationResult in invalidImports)
                {
                    // Each validation result becomes its own non-terminating error: the message is
                    // wrapped in an ArgumentException, the error id is empty, the category is
                    // InvalidArgument and the result itself is the target object. The caller
                    // therefore sees every problem, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), String.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Thrown only after all the errors are written. The exception leaves
                // ProcessRecord, so WriteObject is skipped and an invalid model is never emitted.
                throw new ArgumentException();
            }

            // Reached only when validation reported nothing; one model object is written per
            // ProcessRecord call.
            WriteObject(result);
        }
    }
}
