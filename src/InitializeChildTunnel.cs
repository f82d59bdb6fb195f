/*
 * Assembles a ChildTunnel model from PowerShell parameters and passes it down the pipeline. Each
 * setter stores its value and records that the parameter was bound. ProcessRecord relies on those
 * records to copy only what the caller supplied onto a newly constructed model. The model then
 * validates itself; failures are written as errors and followed by an exception instead of output.
 * Tunnel is the only mandatory parameter.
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
    /// <para type="synopsis">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTunnel class.</para>
    /// <para type="description">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTunnel class, and invokes its constructor with the provided initialization parameters.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildTunnel", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildTunnel))]
    public class InitializeChildTunnel : PSCmdlet
	{
        private string _Description;
        /// <summary>
        /// Distinguishes an omitted -Description from one that was bound; ProcessRecord copies the
        /// value only when this is true.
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
                // Because this assignment happens in the setter, any binding of the parameter
                // marks it specified, whatever the value.
                this._DescriptionSpecified = true;
            }
        }
        private Boolean _MarkForOverride;
        /// <summary>
        /// Needed since false is also the field's default: with this flag, -MarkForOverride:$false
        /// is copied onto the model, while an omitted parameter is not.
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
        private Tunnel _Tunnel;
        private Boolean _TunnelSpecified;
        /// <summary>
        /// PowerShell insists on this parameter at binding, so by the time ProcessRecord runs,
        /// _TunnelSpecified is true in a normal call.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Tunnel Tunnel
        {
            get
            {
                return this._Tunnel;
            }
            set
            {
                this._Tunnel = value;
                this._TunnelSpecified = true;
            }
        }
        private int _Revision;
        /// <summary>
        /// Example: with -Revision 5 the flag turns true and the model receives 5. Without it, the
        /// model keeps its constructor value although this getter would return 0.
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
        /// The list object bound here is the one passed to the model's Tags setter.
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
        /// Lets an explicit -MarkedForDelete:$false be copied, which an unflagged false could not
        /// express.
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
        
        /// <summary>
        /// Initializes a new EvteTo.Bindings.Nsx.Policy.Model.ChildTunnel class instance, and invokes its constructor with the provided initialization parameters.
        /// </summary>
        /// <returns>Initialized EvteTo.Bindings.Nsx.Policy.Model.ChildTunnel class instance.</returns>
        protected override void ProcessRecord()
        {
            // Written only when debug output is turned on.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTunnel");
            // The object comes from the parameterless constructor.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ChildTunnel();
            // Each guarded assignment transfers one parameter; unspecified ones are skipped so
            // they cannot overwrite the model's defaults.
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
            // Copies the mandatory Tunnel value; this block runs whenever binding succeeded.
            if (this._TunnelSpecified)
            {
                result.Tunnel = this.Tunnel;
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
            // Validation comes last so it inspects the model exactly as it would be emitted.
            IEnumerable<IValidationResult> invalidImports = result.Validate();
            // A null return is treated like an empty sequence; any element at all sends control
            // into the error path.
            if (invalidImports != null && invalidImports.Any())
            {
                foreach (IValidationResult validationResult in invalidImports)
                {
                    // Each validation result is reported as a non-terminating InvalidArgument
                    // error with an empty error id and the result as target object, so all
                    // failures are visible at once.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), String.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Thrown after the loop, so every error is written first. This exception stops
                // ProcessRecord before WriteObject, so no invalid model is emitted.
                throw new ArgumentException();
            }

            // Only reached on successful validation; writes exactly one ChildTunnel per call.
            WriteObject(result);
        }
    }
}
