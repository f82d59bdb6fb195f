/*
 * Produces a ChildVirtualNetworkApplianceCluster model from PowerShell parameters. Each setter
 * stores its value and marks the parameter as bound. ProcessRecord then copies only the marked
 * values onto a new model and validates it. Any validation result is written as an error and
 * followed by an exception; otherwise the model is written to the pipeline.
 * VirtualNetworkApplianceCluster is the only mandatory parameter.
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
    /// <para type="synopsis">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualNetworkApplianceCluster class.</para>
    /// <para type="description">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualNetworkApplianceCluster class, and invokes its constructor with the provided initialization parameters.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildVirtualNetworkApplianceCluster", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualNetworkApplianceCluster))]
    public class InitializeChildVirtualNetworkApplianceCluster : PSCmdlet
	{
        private string _Description;
        /// <summary>
        /// False until PowerShell binds -Description; ProcessRecord reads this flag rather than the
        /// string to decide whether to copy.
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
                // Raising the flag here ties "specified" to the act of binding, so even an empty
                // value counts.
                this._DescriptionSpecified = true;
            }
        }
        private Boolean _MarkForOverride;
        /// <summary>
        /// Required because false is also the unset field value: -MarkForOverride:$false is copied
        /// onto the model, while an omitted parameter leaves the model untouched.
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
        /// Example: -Revision 3 sets this flag and the model gets 3. Omitting -Revision skips the
        /// copy, although the getter returns 0.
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
        private VirtualNetworkApplianceCluster _VirtualNetworkApplianceCluster;
        private Boolean _VirtualNetworkApplianceClusterSpecified;
        /// <summary>
        /// PowerShell enforces this mandatory parameter before ProcessRecord runs, so its flag is
        /// set in any normal invocation.
        /// </summary>
        [Parameter(Mandatory = true)]
        public VirtualNetworkApplianceCluster VirtualNetworkApplianceCluster
        {
            get
            {
                return this._VirtualNetworkApplianceCluster;
            }
            set
            {
                this._VirtualNetworkApplianceCluster = value;
                this._VirtualNetworkApplianceClusterSpecified = true;
            }
        }
        private List<Tag> _Tags;
        /// <summary>
        /// The bound List&lt;Tag&gt; is passed on to the model's Tags setter.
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
        /// Lets an explicit -MarkedForDelete:$false be carried onto the model instead of being
        /// indistinguishable from omission.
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
        /// Initializes a new EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualNetworkApplianceCluster class instance, and invokes its constructor with the provided initialization parameters.
        /// </summary>
        /// <returns>Initialized EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualNetworkApplianceCluster class instance.</returns>
        protected override void ProcessRecord()
        {
            // Debug trace naming the model being created; shown only when debug output is on.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualNetworkApplianceCluster");
            // The object is built with the parameterless constructor.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ChildVirtualNetworkApplianceCluster();
            // Each guard copies one value only when it was bound; skipped properties keep whatever
            // the constructor set.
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
            if (this._VirtualNetworkApplianceClusterSpecified)
            {
                // Transfers the mandatory cluster object, so this branch is taken whenever binding
                // succeeded.
                result.VirtualNetworkApplianceCluster = this.VirtualNetworkApplianceCluster;
            }
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // Called on the finished model so validation sees every copied value together with the
            // constructor defaults.
            IEnumerable<IValidationResult> invalidImports = result.Validate();
            // Treats a null return the same as an empty one; any element leads into the error
            // branch.
            if (invalidImports != null && invalidImports.Any())
            {
                foreach (IValidationResult validationResult in invalidImports)
                {
                    // Each result becomes a separate non-terminating InvalidArgument error whose
                    // target is the result itself, so a caller can examine every failure.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), String.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Thrown once all errors are written, ending the invocation before WriteObject so
                // no failing model is emitted.
                throw new ArgumentException();
            }

            // Writes the model only after validation reported nothing, one object per call.
            WriteObject(result);
        }
    }
}
