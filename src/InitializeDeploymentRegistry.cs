/*
 * Builds a DeploymentRegistry model that names a Helm repository and a Docker registry, plus
 * optional descriptive fields, tags, children and a certificate id. It validates the model and
 * writes it to the pipeline. Every parameter setter raises its own flag, and ProcessRecord copies
 * only flagged parameters onto a new model, so unbound ones keep the model's initial values. A
 * non-empty validation result turns into one error record per problem followed by a thrown
 * ArgumentException, and no object is written. No parameter takes pipeline input, so a call
 * produces at most one model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize a 'InitializeDeploymentRegistry'.
    /// </summary>
    ///<remarks>
    /// Helm Repo and Docker Registry will be used while deploying Helm Chart on the NSX-T CVX Enforcement Point 
    ///</remarks>
    [Cmdlet(VerbsData.Initialize, "DeploymentRegistry",
     ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(DeploymentRegistry))]
    public class InitializeDeploymentRegistry : PSCmdlet
    {
        /// <summary>
        /// The flag paired with each field lets an omitted optional parameter be skipped instead of
        /// copied as null or zero.
        /// </summary>
        private System.String _Description;
        private bool _DescriptionSpecified;
        [Parameter]    public System.String Description    {
        get { return this._Description; }
        set { this._Description = value; _DescriptionSpecified = true;}
        }
        private System.String _CertificateId;
        private bool _CertificateIdSpecified;
        [Parameter]    public System.String CertificateId    {
        get { return this._CertificateId; }
        set { this._CertificateId = value; _CertificateIdSpecified = true;}
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter]    public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self    {
        get { return this._Self; }
        set { this._Self = value; _SelfSpecified = true;}
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter]    public System.String DisplayName    {
        get { return this._DisplayName; }
        set { this._DisplayName = value; _DisplayNameSpecified = true;}
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Children holds ChildPolicyConfigResource entries. The cmdlet assigns the bound List to
        /// the model as it is, without looking at its items.
        /// </summary>
        [Parameter]    public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children    {
        get { return this._Children; }
        set { this._Children = value; _ChildrenSpecified = true;}
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter]    public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags    {
        get { return this._Tags; }
        set { this._Tags = value; _TagsSpecified = true;}
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter]    public System.String ResourceType    {
        get { return this._ResourceType; }
        set { this._ResourceType = value; _ResourceTypeSpecified = true;}
        }
        private System.String _HelmRepo;
        private bool _HelmRepoSpecified;
        /// <summary>
        /// HelmRepo and DockerRegistry are the only mandatory parameters here, so both are bound,
        /// and their flags raised, before ProcessRecord runs.
        /// </summary>
        [Parameter(    Mandatory = true)]    public System.String HelmRepo    {
        get { return this._HelmRepo; }
        set { this._HelmRepo = value; _HelmRepoSpecified = true;}
        }
        private System.String _DockerRegistry;
        private bool _DockerRegistrySpecified;
        [Parameter(    Mandatory = true)]    public System.String DockerRegistry    {
        get { return this._DockerRegistry; }
        set { this._DockerRegistry = value; _DockerRegistrySpecified = true;}
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Revision is an Int32, so without its flag an omitted value and an explicit 0 would look
        /// the same. For example, -Revision 0 is copied, while leaving the parameter out skips the
        /// copy.
        /// </summary>
        [Parameter]    public System.Int32 Revision    {
        get { return this._Revision; }
        set { this._Revision = value; _RevisionSpecified = true;}
        }
        private System.String _Id;
        private bool _IdSpecified;
        [Parameter]    public System.String Id    {
        get { return this._Id; }
        set { this._Id = value; _IdSpecified = true;}
        }

        /// <summary>
        /// Initializes an instance of the cmdlet class.
        /// </summary>
        public InitializeDeploymentRegistry()
        {
        }

        /// <summary>
        /// <para type="description">Implements the cmdlet main functionality.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DeploymentRegistry");
            // A fresh model is created here and filled only by the guarded copies below.
            var local = new EvteTo.Bindings.Nsx.Policy.Model.DeploymentRegistry();
            if (this._DescriptionSpecified) {
            local.Description = this.Description;
            }
            if (this._CertificateIdSpecified) {
            local.CertificateId = this.CertificateId;
            }
            if (this._SelfSpecified) {
            local.Self = this.Self;
            }
            if (this._DisplayNameSpecified) {
            local.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified) {
            local.Children = this.Children;
            }
            if (this._TagsSpecified) {
            local.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified) {
            local.ResourceType = this.ResourceType;
            }
            // The two mandatory values still go through their flags like every other field;
            // because binding requires them, these copies always run.
            if (this._HelmRepoSpecified) {
            local.HelmRepo = this.HelmRepo;
            }
            if (this._DockerRegistrySpecified) {
            local.DockerRegistry = this.DockerRegistry;
            }
            if (this._RevisionSpecified) {
            local.Revision = this.Revision;
            }
            if (this._IdSpecified) {
            local.Id = this.Id;
            }

            // Each validation result is wrapped in an ArgumentException with the InvalidArgument
            // category and the result as target. The throw that follows keeps an invalid registry
            // off the pipeline.
            var results = local.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage),string.Empty,ErrorCategory.InvalidArgument,result));
                }
                throw new ArgumentException();
            }
            // This is reached only when Validate returned null or no results.
            WriteObject(local);
        }
    }
}
