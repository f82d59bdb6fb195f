/*
 * Creates a ChildVirtualEndpoint model from the parameters a caller binds and writes it to the
 * pipeline. Each setter keeps a value and raises a matching flag. ProcessRecord copies flagged
 * values onto a model built with its parameterless constructor, leaving other properties as
 * constructed. Validation of the finished model decides between reporting errors, which ends with
 * an exception, and emitting the object. VirtualEndpoint is the only mandatory parameter.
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
    /// <para type="synopsis">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualEndpoint class.</para>
    /// <para type="description">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualEndpoint class, and invokes its constructor with the provided initialization parameters.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildVirtualEndpoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualEndpoint))]
    public class InitializeChildVirtualEndpoint : PSCmdlet
	{
        private string _Description;
        /// <summary>
        /// True only after PowerShell has bound -Description; ProcessRecord uses it instead of a
        /// null test, so an empty string passed on purpose is still copied.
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
                // Setting the flag on every assignment means any bound value, including an empty
                // one, counts as specified.
                this._DescriptionSpecified = true;
            }
        }
        private Boolean _MarkForOverride;
        /// <summary>
        /// Lets an explicit false reach the model: -MarkForOverride:$false is copied, and an
        /// omitted switch is not.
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
        /// Example: -Revision 0 is copied as 0 because this flag is true, while an omitted
        /// -Revision leaves the model's own value in place.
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
        /// <summary>
        /// ProcessRecord passes this bound list reference to the model's Tags setter.
        /// </summary>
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
        /// <summary>
        /// As with MarkForOverride, this flag is the only way to tell an explicit false from an
        /// omitted parameter.
        /// </summary>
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
        private VirtualEndpoint _VirtualEndpoint;
        private Boolean _VirtualEndpointSpecified;
        /// <summary>
        /// Mandatory means PowerShell requires this value at binding time, so in a normal call its
        /// flag is true before ProcessRecord starts.
        /// </summary>
        [Parameter(Mandatory = true)]
        public VirtualEndpoint VirtualEndpoint
        {
            get
            {
                return this._VirtualEndpoint;
            }
            set
            {
                this._VirtualEndpoint = value;
                this._VirtualEndpointSpecified = true;
            }
        }
        
        /// <summary>
        /// Initializes a new EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualEndpoint class instance, and invokes its constructor with the provided initialization parameters.
        /// </summary>
        /// <returns>Initialized EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualEndpoint class instance.</returns>
        protected override void ProcessRecord()
        {
            // Visible only with debug output enabled, such as under -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualEndpoint");
            // The object is constructed without arguments.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualEndpoint();
            // Every guarded block copies one parameter; skipping unflagged ones keeps the model's
            // defaults intact.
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
            // Copies the mandatory endpoint, the last value transferred before validation.
            if (this._VirtualEndpointSpecified)
            {
                result.VirtualEndpoint = this.VirtualEndpoint;
            }
            // Runs only after all copies, so it checks the complete model.
            IEnumerable<IValidationResult> invalidImports = result.Validate();
            // Null and empty are both treated as no problems; one element is enough to fail.
            if (invalidImports != null && invalidImports.Any())
            {
                foreach (IValidationResult validationResult in invalidImports)
                {
                    // One error record per validation result: the message is wrapped in an
                    // ArgumentException, the category is InvalidArgument, the error id is empty
                    // and the result is the target object, so every failure is reported.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), String.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Raised after the errors are written. It ends ProcessRecord before WriteObject,
                // so an invalid model never reaches the pipeline.
                throw new ArgumentException();
            }

            // Emits the validated model once per ProcessRecord call.
            WriteObject(result);
        }
    }
}
