/*
 * Turns PowerShell parameters into a ChildConnectivityPolicy model object. Every parameter setter
 * stores its value and sets a matching flag, and ProcessRecord copies a value onto a new model
 * only when its flag is set. It then calls Validate on that model. If validation yields any
 * result, each one is written as an error and an exception ends the cmdlet; otherwise the model is
 * written to the pipeline. No parameter here accepts pipeline input, so ProcessRecord runs once
 * per invocation.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet for instantiating <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildConnectivityPolicy"/>.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildConnectivityPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof (EvteTo.Bindings.Nsx.Policy.Model.ChildConnectivityPolicy)})]
    public class InitializeChildConnectivityPolicy : PSCmdlet
    {
        #region Cmdlet Parameters

        // Like every parameter in this class, Description pairs a backing field with a flag. This
        // lets ProcessRecord tell an omitted parameter apart from one given an empty or default
        // value.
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
                // The flag is set only by this setter and is never cleared, so once the binder
                // assigns Description, ProcessRecord will copy it.
                this._DescriptionSpecified = true;
            }
        }

        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        // For this bool, the flag makes -MarkForOverride $false meaningful: it is copied as false,
        // while an omitted parameter leaves the model's default in place.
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

        // The binder requires this parameter before ProcessRecord runs, so in a normal invocation
        // its flag is already set when the model is built.
        [Parameter(Mandatory = true)]
        public ConnectivityPolicy ConnectivityPolicy
        {
            get
            {
                return this._ConnectivityPolicy;
            }

            set
            {
                this._ConnectivityPolicy = value;
                this._ConnectivityPolicySpecified = true;
            }
        }

        private ConnectivityPolicy _ConnectivityPolicy;
        private System.Boolean _ConnectivityPolicySpecified;

        // An explicit -Revision 0 sets the flag and is copied. Without the flag, 0 could not be
        // told apart from the field's unassigned default of 0.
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
            // The debug line is only displayed when debug output is enabled, for example with
            // -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildConnectivityPolicy");
            // The model starts from its constructor's state, and only the properties whose flags
            // are set are overwritten below.
            var childConnectivityPolicy = new EvteTo.Bindings.Nsx.Policy.Model.ChildConnectivityPolicy();
            // Each flag check decides one property. For example, a call with only
            // -ConnectivityPolicy and -Id runs two of these eleven blocks.
            if (this._DescriptionSpecified)
            {
                childConnectivityPolicy.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                childConnectivityPolicy.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified)
            {
                childConnectivityPolicy.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified)
            {
                childConnectivityPolicy.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                childConnectivityPolicy.Self = this.Self;
            }
            // This block copies the required ConnectivityPolicy onto the child wrapper, still
            // under the same flag test as the optional parameters.
            if (this._ConnectivityPolicySpecified)
            {
                childConnectivityPolicy.ConnectivityPolicy = this.ConnectivityPolicy;
            }
            if (this._RevisionSpecified)
            {
                childConnectivityPolicy.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                childConnectivityPolicy.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                childConnectivityPolicy.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                childConnectivityPolicy.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                childConnectivityPolicy.MarkedForDelete = this.MarkedForDelete;
            }


            // The model's own Validate method decides what counts as invalid; the cmdlet only
            // reacts to what it returns.
            IEnumerable<IValidationResult> validationResults = childConnectivityPolicy.Validate();

            // Both null and an empty sequence count as success here.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // Every result is reported before stopping, each as an InvalidArgument error
                    // that carries the validation result as its target object and an empty error
                    // ID.
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage),
                        string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // This exception ends the cmdlet as a terminating error after all messages are
                // out, so no partial object ever reaches the pipeline. The exception has no
                // message of its own.
                throw new System.ArgumentException();
            }

            // The object is written only after validation returned nothing.
            this.WriteObject(childConnectivityPolicy);
        }

    }
}
