/*
 * Turns the bound parameters into a ChildIdsRule, validates it, and passes it down the pipeline
 * only if it is acceptable. Each public property writes through to a private field and sets a
 * Specified flag. ProcessRecord copies a value onto the new rule only when its flag is set. The
 * result is that omitted parameters are skipped, not overwritten with the field's default, and the
 * validator sees exactly what the caller gave.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that emits a new ChildIdsRule. The object goes out only after it passes
    /// validation. Each failure is written as its own error before the command stops.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildIdsRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildIdsRule))]
    public class InitializeChildIdsRule : PSCmdlet
    {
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
                // Because the flag is set in the setter regardless of value, an explicit empty
                // string still reaches the result.
                this._DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        /// <summary>
        /// Set by the Description setter and read once in ProcessRecord. Nothing resets it.
        /// </summary>
        private System.Boolean _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get
            {
                return this._MarkForOverride;
            }
            set
            {
                this._MarkForOverride = value;
                // -MarkForOverride:$false counts as given and writes false. An absent parameter
                // writes nothing, leaving the rule's own value.
                this._MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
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
        /// <summary>
        /// IdsRule is the only required parameter. Binding fails before ProcessRecord if it is
        /// missing, so in a normal run its flag is already true when copying starts.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsRule IdsRule
        {
            get
            {
                return this._IdsRule;
            }
            set
            {
                this._IdsRule = value;
                this._IdsRuleSpecified = true;
            }
        }
        private IdsRule _IdsRule;
        private System.Boolean _IdsRuleSpecified;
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
                // The flag, not the value, decides the copy. -Revision 0 copies 0, while an
                // unbound Revision leaves the result's Revision unassigned even though this field
                // also holds 0.
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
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
        private List<Tag> _Tags;
        private System.Boolean _TagsSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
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
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// Creates the ChildIdsRule fresh on each call, assigns only flagged members, and validates
        /// before output. No state other than the bound parameters carries into the result.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Appears only when the debug stream is displayed, such as under -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsRule");
            ChildIdsRule result = new ChildIdsRule();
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
            // Copies the mandatory rule payload. The binder has normally set the flag by this
            // point.
            if (this._IdsRuleSpecified)
            {
                result.IdsRule = this.IdsRule;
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
                // Assigns the bound list reference itself. No copy of the list is made here.
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation runs once on the finished object, so every copied field is in place
            // before any rule is checked.
            System.Collections.Generic.IEnumerable<IValidationResult> validationResult = result.Validate();
            // Null and empty results are both treated as success. Only a sequence with one or more
            // items stops the command.
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult item in validationResult)
                {
                    // One error record per failure, category InvalidArgument, empty error id, with
                    // the failing item kept as the target object for inspection. Two failures
                    // produce two records.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(item.ErrorMessage), "",
                        System.Management.Automation.ErrorCategory.InvalidArgument, item));
                }
                // The bare exception stops the command after the errors. Removing it would let the
                // invalid rule reach WriteObject.
                throw new System.ArgumentException();
            }
            // Runs only when validation found nothing to report.
            WriteObject(result);
        }
    }
}
