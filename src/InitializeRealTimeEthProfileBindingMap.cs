/*
 * Builds a RealTimeEthProfileBindingMap model from PowerShell parameters, validates it and emits
 * it. Every parameter is optional. Each setter records its value together with a Specified flag,
 * and ProcessRecord copies onto a new model only the properties whose flag is set before passing
 * the model to Validate. Each validation result becomes one error record, followed by an
 * exception, and no object is written; with no results the object goes to the pipeline.
 */
using System.Net.Http;
using System.Security.Principal;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Invoked as Initialize-RealTimeEthProfileBindingMap. A call with no parameters is accepted by
    /// binding and yields a model with none of these properties set, which is then output only if
    /// Validate accepts it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RealTimeEthProfileBindingMap")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.RealTimeEthProfileBindingMap))]
    public class InitializeRealTimeEthProfileBindingMap : PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// Tells ProcessRecord whether -Description was bound at all, independent of its value.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <summary>
        /// Property Description.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                // Assigning through the property is the only way the flag turns true. Writing
                // _Description directly would leave the value out of the output object.
                this._DescriptionSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Property Self.
        /// </summary>
        [Parameter(Mandatory=false)]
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

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Property DisplayName.
        /// </summary>
        [Parameter(Mandatory=false)]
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

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Property Children.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Property Tags.
        /// </summary>
        [Parameter(Mandatory=false)]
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

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Property ResourceType.
        /// </summary>
        [Parameter(Mandatory=false)]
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

        private int _Revision;
        /// <summary>
        /// Without this flag an omitted Revision would be indistinguishable from an explicit 0,
        /// since int has no empty state.
        /// </summary>
        private bool _RevisionSpecified;
        /// <summary>
        /// Property Revision.
        /// </summary>
        [Parameter(Mandatory=false)]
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

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Property Id.
        /// </summary>
        [Parameter(Mandatory=false)]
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

        /// <summary>
        /// Process record.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written only when debug output is turned on for the command.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RealTimeEthProfileBindingMap");

            // A new model is created on each ProcessRecord call; unflagged properties stay as the
            // constructor left them.
            var OutputObject = new EvteTo.Bindings.Nsx.Policy.Model.RealTimeEthProfileBindingMap();
            // With -Id and -Revision 0, only Id and Revision are set here. Revision 0 is still
            // copied because the test reads its flag, not its value.
            if (this._DescriptionSpecified)
            {
                OutputObject.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                OutputObject.Self = this.Self;
            }
            if (this._DisplayNameSpecified)
            {
                OutputObject.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                OutputObject.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                OutputObject.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified)
            {
                OutputObject.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                OutputObject.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                OutputObject.Id = this.Id;
            }

            // Runs after every copy, so the checks apply to the combination of properties actually
            // set.
            var ValidationResult = OutputObject.Validate();
            if (ValidationResult != null && ValidationResult.Any())
            {
                // All results are written before the exception, each wrapped in an
                // ArgumentException with the result's message and with the result itself as the
                // target object.
                foreach (var result in ValidationResult)
                {
                    WriteError(new ErrorRecord(
                        new System.ArgumentException(result.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        result));
                }
                // Ends the command without output. The exception carries no message, and the
                // earlier error records hold the details.
                throw new System.ArgumentException();
            }

            // Reached only when Validate returned null or no results.
            WriteObject(OutputObject);
        }
    }
}
