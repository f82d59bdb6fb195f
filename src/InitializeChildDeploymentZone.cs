/*
 * Produces a ChildDeploymentZone model object from the parameters passed to this cmdlet. Every
 * property setter keeps its value and sets a flag. ProcessRecord transfers only flagged values
 * onto a new model and then runs the model's Validate method. Each validation result is written as
 * an error and the cmdlet then throws, so no object is emitted on failure. With no pipeline-bound
 * parameter, this happens once per invocation.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet for instantiating <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildDeploymentZone"/>.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildDeploymentZone", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof (EvteTo.Bindings.Nsx.Policy.Model.ChildDeploymentZone)})]
    public class InitializeChildDeploymentZone : PSCmdlet
    {
        #region Cmdlet Parameters

        // Like the other parameters, Description is paired with a flag so an omitted parameter can
        // be told apart from one given an empty value.
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get
            {
                return this._Description;
            }

            set
            {
                this._Description = value;
                // Because the binder calls this setter only when the caller passes Description,
                // the flag reliably marks a supplied value, and it stays set.
                this._DescriptionSpecified = true;
            }
        }

        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        // The flag lets -MarkForOverride $false be copied as an explicit false instead of being
        // confused with an omitted parameter.
        [Parameter(Mandatory = false)]
        public System.Boolean MarkForOverride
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

        private System.Boolean _MarkForOverride;
        private System.Boolean _MarkForOverrideSpecified;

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

        private PolicyRequestParameter _RequestParameter;
        private System.Boolean _RequestParameterSpecified;

        // DeploymentZone is mandatory, so PowerShell insists on it before ProcessRecord. Its flag
        // is therefore set whenever the model is built.
        [Parameter(Mandatory = true)]
        public DeploymentZone DeploymentZone
        {
            get
            {
                return this._DeploymentZone;
            }

            set
            {
                this._DeploymentZone = value;
                this._DeploymentZoneSpecified = true;
            }
        }

        private DeploymentZone _DeploymentZone;
        private System.Boolean _DeploymentZoneSpecified;

        [Parameter(Mandatory = false)]
        public System.String ResourceType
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

        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;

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

        private SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;

        // Passing -Revision 0 sets the flag and copies 0 onto the model. Leaving it out also
        // leaves the field at 0, but the copy is skipped.
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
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

        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public System.String DisplayName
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

        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public System.String Id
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

        private System.String _Id;
        private System.Boolean _IdSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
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

        private System.Collections.Generic.List<Tag> _Tags;
        private System.Boolean _TagsSpecified;

        [Parameter(Mandatory = false)]
        public System.Boolean MarkedForDelete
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

        private System.Boolean _MarkedForDelete;
        private System.Boolean _MarkedForDeleteSpecified;

        #endregion

        /// <summary>
        /// <para type="description"> Process the specified parameters and create the required object.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            // This text is seen only when debug output is enabled. It names the target model type.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildDeploymentZone");
            // Each invocation builds its own instance. Anything not copied below stays as the
            // model's constructor set it.
            var childDeploymentZone = new EvteTo.Bindings.Nsx.Policy.Model.ChildDeploymentZone();
            if (this._DescriptionSpecified)
            {
                childDeploymentZone.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                childDeploymentZone.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified)
            {
                childDeploymentZone.RequestParameter = this.RequestParameter;
            }
            // Example: with only -DeploymentZone and -Description, this block and the Description
            // block run and the other nine are skipped.
            if (this._DeploymentZoneSpecified)
            {
                childDeploymentZone.DeploymentZone = this.DeploymentZone;
            }
            if (this._ResourceTypeSpecified)
            {
                childDeploymentZone.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                childDeploymentZone.Self = this.Self;
            }
            if (this._RevisionSpecified)
            {
                childDeploymentZone.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                childDeploymentZone.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                childDeploymentZone.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                childDeploymentZone.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                childDeploymentZone.MarkedForDelete = this.MarkedForDelete;
            }


            // Validate is called on the fully populated object; which rules apply is decided by
            // the model type.
            IEnumerable<IValidationResult> validationResults = childDeploymentZone.Validate();

            // A null result and an empty result are treated alike and both lead to output.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // All results are reported, each as an InvalidArgument error with an empty
                    // error ID whose target object is the validation result.
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage),
                        string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // The messageless exception turns the failure into a terminating error once every
                // message has been written, so nothing reaches the pipeline.
                throw new System.ArgumentException();
            }

            // This line emits the object only when validation returned no results.
            this.WriteObject(childDeploymentZone);
        }

    }
}
