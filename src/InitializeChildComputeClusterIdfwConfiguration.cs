/*
 * Builds a ChildComputeClusterIdfwConfiguration model object from PowerShell parameters and writes
 * it to the pipeline. Each parameter property stores its value and, in its setter, raises a paired
 * flag. ProcessRecord reads those flags so that only the values the caller actually bound are
 * copied onto a fresh model. It then runs the model's Validate method. Any validation result is
 * reported as an error and ends the cmdlet with an exception, so an object is emitted only when
 * validation returns null or an empty sequence. The ComputeClusterIdfwConfiguration parameter
 * takes pipeline input, so ProcessRecord runs once per piped item.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet for instantiating <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildComputeClusterIdfwConfiguration"/>.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildComputeClusterIdfwConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof (EvteTo.Bindings.Nsx.Policy.Model.ChildComputeClusterIdfwConfiguration)})]
    public class InitializeChildComputeClusterIdfwConfiguration : PSCmdlet
    {
        #region Cmdlet Parameters

        // This parameter is required and is accepted from the pipeline by value, so each piped
        // object is bound here before its own ProcessRecord call. Parameters bound once by name
        // keep their values and flags across every record of the same invocation.
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public ComputeClusterIdfwConfiguration ComputeClusterIdfwConfiguration
        {
            get
            {
                return this._ComputeClusterIdfwConfiguration;
            }

            set
            {
                this._ComputeClusterIdfwConfiguration = value;
                // The setter runs only when the binder assigns a value, so the flag records that
                // the caller supplied the parameter. Nothing resets it, and ProcessRecord tests
                // this flag rather than checking the value for null.
                this._ComputeClusterIdfwConfigurationSpecified = true;
            }
        }

        private ComputeClusterIdfwConfiguration _ComputeClusterIdfwConfiguration;
        private System.Boolean _ComputeClusterIdfwConfigurationSpecified;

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
                this._DescriptionSpecified = true;
            }
        }

        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        // A bool cannot express absence, so the flag is what separates -MarkForOverride $false
        // from leaving the parameter out. The first copies false onto the model; the second leaves
        // the model's own default untouched.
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

        // Zero is an ordinary Revision value here. Passing -Revision 0 sets the flag and copies 0,
        // while omitting the parameter skips the assignment entirely.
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

        // ProcessRecord hands this same list reference to the model's Tags property when the flag
        // is set.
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
            // This text appears only when -Debug or the debug preference enables debug output. It
            // names the target model type being built.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildComputeClusterIdfwConfiguration");
            // A new instance is created per ProcessRecord call, so piped records do not share one
            // model. Properties that are not copied below keep whatever the model's constructor
            // leaves in them.
            var childComputeClusterIdfwConfiguration = new EvteTo.Bindings.Nsx.Policy.Model.ChildComputeClusterIdfwConfiguration();
            // Each guarded block copies exactly one parameter. For example, with only a piped
            // configuration and -DisplayName 'x', this block and the DisplayName block run and the
            // other nine are skipped.
            if (this._ComputeClusterIdfwConfigurationSpecified)
            {
                childComputeClusterIdfwConfiguration.ComputeClusterIdfwConfiguration = this.ComputeClusterIdfwConfiguration;
            }
            if (this._DescriptionSpecified)
            {
                childComputeClusterIdfwConfiguration.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                childComputeClusterIdfwConfiguration.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified)
            {
                childComputeClusterIdfwConfiguration.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified)
            {
                childComputeClusterIdfwConfiguration.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                childComputeClusterIdfwConfiguration.Self = this.Self;
            }
            if (this._RevisionSpecified)
            {
                childComputeClusterIdfwConfiguration.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                childComputeClusterIdfwConfiguration.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                childComputeClusterIdfwConfiguration.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                childComputeClusterIdfwConfiguration.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                childComputeClusterIdfwConfiguration.MarkedForDelete = this.MarkedForDelete;
            }


            // Validation runs after every copy so it checks the finished object; the rules it
            // applies belong to the model type, not to this cmdlet.
            IEnumerable<IValidationResult> validationResults = childComputeClusterIdfwConfiguration.Validate();

            // A null result is handled the same as an empty one: both skip the error path and let
            // the object reach WriteObject.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // Each message becomes a non-terminating InvalidArgument error with an empty
                    // error ID and the validation result as its target object. Because of this,
                    // every problem is reported before the cmdlet stops.
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage),
                        string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // Throwing after the loop turns the failure into a terminating error. No object is
                // written, and with pipeline input no later records are processed. The exception
                // carries no message because the details are already in the error records written
                // above.
                throw new System.ArgumentException();
            }

            // This line is reached only when validation produced no results, and it emits one
            // object per ProcessRecord call.
            this.WriteObject(childComputeClusterIdfwConfiguration);
        }

    }
}
