/*
 * Assembles a ChildDomain from the cmdlet's parameters, validates it, and passes it down the
 * pipeline or reports the validation failures. Every parameter setter stores its value and sets a
 * Specified flag, and ProcessRecord copies a value onto the new object only when that flag is set.
 * Validation runs after all copies on the finished object. Any validation result yields an error
 * record per result and then a thrown exception, so output and failure never happen together.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// No ShouldProcess call is made and ConfirmImpact.None means no confirmation prompt;
    /// OutputType advertises ChildDomain as the emitted type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, Nouns.ChildDomain, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(ChildDomain) })]
    public class InitializeChildDomain : PSCmdlet
    {
        private string _Description;
        // Because only the setter raises it, null or empty descriptions that were bound are still
        // copied, while an unbound one is skipped.
        private bool _DescriptionSpecified;

        [Parameter(
            Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set 
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(
            Mandatory = false)]
        public bool MarkForOverride
        {
            get { return this._MarkForOverride; }
            set 
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(
            Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set 
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(
            Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set 
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(
            Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set 
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private int _Revision;
        // Needed because an int field cannot show whether 0 was supplied: -Revision 0 sets this
        // and is copied, while an omitted Revision is not.
        private bool _RevisionSpecified;

        [Parameter(
            Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set 
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(
            Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set 
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(
            Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set 
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        private Domain _Domain;
        private bool _DomainSpecified;

        // PowerShell enforces this before ProcessRecord by prompting or failing binding, so the
        // Domain copy below normally runs.
        [Parameter(Mandatory = true)]
        public Domain Domain
        {
            get { return this._Domain; }
            set 
            {
                this._Domain = value;
                this._DomainSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(
            Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set 
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        // As with the other bools, this is what makes an explicit -MarkedForDelete:$false reach
        // the object; omission leaves the object's own value.
        private bool _MarkedForDeleteSpecified;

        [Parameter(
            Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set 
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        // With no pipeline-bound parameter, a plain call runs this once, in the order build, copy
        // flagged values, validate, emit or fail.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildDomain");
            // Unflagged properties keep the values a new ChildDomain starts with.
            var psObject = new ChildDomain();
            if (this._DescriptionSpecified)
            {
                psObject.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                psObject.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified)
            {
                psObject.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified)
            {
                psObject.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                psObject.Self = this.Self;
            }
            if (this._RevisionSpecified)
            {
                psObject.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                psObject.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                psObject.Id = this.Id;
            }
            // The domain is copied under the same flag check as the optional values.
            if (this._DomainSpecified)
            {
                psObject.Domain = this.Domain;
            }
            if (this._TagsSpecified)
            {
                psObject.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                psObject.MarkedForDelete = this.MarkedForDelete;
            }
            // Must follow every copy, or the check would miss values the caller supplied.
            IEnumerable<IValidationResult> validationResults = psObject.Validate();

            // Null and empty result sequences are both treated as passing.
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    // Writes one InvalidArgument error per result, holding the validation message
                    // and using the result as target object; two failed rules give two records.
                    base.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Throwing after the loop keeps every error visible while still stopping the
                // command before anything is emitted.
                throw new ArgumentException();
            }
            // Runs only when Validate reported nothing.
            base.WriteObject(psObject);
        }
    }
}
