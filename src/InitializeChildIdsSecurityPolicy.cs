/*
 * Creates a ChildIdsSecurityPolicy from bound parameters and sends it down the pipeline when its
 * validator accepts it. Every parameter has a value field and a Specified flag, and only the
 * property setter raises the flag. ProcessRecord reads the flags in a fixed order and copies just
 * the flagged values. Properties the caller skipped are therefore never written, which keeps the
 * new object's defaults in place.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that emits a new ChildIdsSecurityPolicy checked against its validator. Any
    /// validation failure produces one error per item and ends the command without output.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildIdsSecurityPolicy",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildIdsSecurityPolicy))]
    public class InitializeChildIdsSecurityPolicy : PSCmdlet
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
                // The flag is set unconditionally, so even an empty string bound by the caller
                // counts as specified and is copied.
                this._DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        /// <summary>
        /// Distinguishes an unbound Description from one bound to an empty or default value, which
        /// the string field alone cannot show.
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
                // An explicit -MarkForOverride:$false raises this flag, so false is assigned. When
                // the parameter is omitted, no assignment happens.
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
        /// Required by the binder, which resolves it before ProcessRecord, so its copy step runs
        /// whenever the command gets that far.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsSecurityPolicy IdsSecurityPolicy
        {
            get
            {
                return this._IdsSecurityPolicy;
            }
            set
            {
                this._IdsSecurityPolicy = value;
                this._IdsSecurityPolicySpecified = true;
            }
        }
        private IdsSecurityPolicy _IdsSecurityPolicy;
        private System.Boolean _IdsSecurityPolicySpecified;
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
                // Since an int field starts at 0, the flag tells -Revision 0, which is copied as
                // 0, apart from an omitted Revision, which is not copied.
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
        /// Builds, fills and validates a new ChildIdsSecurityPolicy on every call. Output happens
        /// only at the end, after all checks pass, so a failing object is never partly written.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Only visible with debug output enabled, for example -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSecurityPolicy");
            ChildIdsSecurityPolicy result = new ChildIdsSecurityPolicy();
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
            // Copies the required policy payload onto the result before validation sees it.
            if (this._IdsSecurityPolicySpecified)
            {
                result.IdsSecurityPolicy = this.IdsSecurityPolicy;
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
                // The result receives the caller's list reference directly. This method does not
                // copy it.
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // Validate is called once, after all flagged members are assigned, so it checks the
            // complete object.
            System.Collections.Generic.IEnumerable<IValidationResult> validationResult = result.Validate();
            // Treats a null sequence and an empty one alike as a pass. Failure needs at least one
            // reported item.
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult item in validationResult)
                {
                    // Each failure is wrapped as an ArgumentException inside an InvalidArgument
                    // ErrorRecord with an empty id and the item as its target. Writing is
                    // non-terminating, so every failure is reported. Two items give two records.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(item.ErrorMessage), "",
                        System.Management.Automation.ErrorCategory.InvalidArgument, item));
                }
                // Stops the command only after every error has been written, so no invalid policy
                // reaches WriteObject.
                throw new System.ArgumentException();
            }
            // Only reached when validation produced no items.
            WriteObject(result);
        }
    }
}
