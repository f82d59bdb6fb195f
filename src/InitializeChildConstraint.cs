/*
 * Creates a ChildConstraint model object from the parameters bound to this cmdlet and emits it
 * after validation. Each property setter records its value together with a specified flag.
 * ProcessRecord copies onto a new ChildConstraint only the values whose flags are set, then calls
 * the model's Validate method. Validation results become error records followed by a thrown
 * exception, which stops the cmdlet without output. An empty or null result lets the object
 * through to the pipeline.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet for instantiating <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildConstraint"/>.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildConstraint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof (EvteTo.Bindings.Nsx.Policy.Model.ChildConstraint)})]
    public class InitializeChildConstraint : PSCmdlet
    {
        #region Cmdlet Parameters

        // Parameters follow one pattern: a public property bound by PowerShell, a backing field,
        // and a bool flag that ProcessRecord consults.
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
                // The flag is raised here because the setter only runs when the caller actually
                // passes Description; it stays set for the rest of the invocation.
                this._DescriptionSpecified = true;
            }
        }

        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        // Without its flag, a bool parameter could not tell -MarkForOverride $false apart from an
        // omitted one. With the flag, the false is copied explicitly.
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

        // Constraint is the required parameter, so the binder demands it before ProcessRecord. Its
        // flag is set in every normal invocation, while the other ten flags depend on what the
        // caller passed.
        [Parameter(Mandatory = true)]
        public Constraint Constraint
        {
            get
            {
                return this._Constraint;
            }

            set
            {
                this._Constraint = value;
                this._ConstraintSpecified = true;
            }
        }

        private Constraint _Constraint;
        private System.Boolean _ConstraintSpecified;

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

        // Revision 0 and an omitted Revision both leave the field at 0. Only the flag shows which
        // case applies, and only the first case copies the value.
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
            // This message is visible only with debug output enabled and names the model being
            // constructed.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildConstraint");
            // A fresh instance is built each time. Properties not copied below retain the defaults
            // set by the model's constructor.
            var childConstraint = new EvteTo.Bindings.Nsx.Policy.Model.ChildConstraint();
            if (this._DescriptionSpecified)
            {
                childConstraint.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                childConstraint.MarkForOverride = this.MarkForOverride;
            }
            // Example: a call with just -Constraint and -Tags runs this block and the Tags block;
            // the other nine assignments are skipped.
            if (this._ConstraintSpecified)
            {
                childConstraint.Constraint = this.Constraint;
            }
            if (this._RequestParameterSpecified)
            {
                childConstraint.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified)
            {
                childConstraint.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                childConstraint.Self = this.Self;
            }
            if (this._RevisionSpecified)
            {
                childConstraint.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                childConstraint.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                childConstraint.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                childConstraint.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                childConstraint.MarkedForDelete = this.MarkedForDelete;
            }


            // All assignments happen before this call so validation sees the complete object; the
            // rules it applies are defined in the model type.
            IEnumerable<IValidationResult> validationResults = childConstraint.Validate();

            // A null return is treated exactly like an empty sequence.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // The loop reports every validation message as its own InvalidArgument error,
                    // with the result object attached as the target and an empty error ID.
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage),
                        string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // Throwing only after the loop means the caller sees all messages first, then a
                // terminating error. The thrown exception has no message, and no object is
                // emitted.
                throw new System.ArgumentException();
            }

            // This is the only output of the cmdlet, and it is reached only when validation found
            // nothing.
            this.WriteObject(childConstraint);
        }

    }
}
