/*
 * Produces a ChildIdsSettings from whichever parameters were bound, validates it, and outputs it
 * only on success. Each property keeps its value in a private field and sets a Specified flag in
 * its setter. ProcessRecord relies on those flags to copy only what the caller gave, leaving other
 * members of the new object as constructed. The single required input, IdsSettings, must be bound
 * before the copy step, which PowerShell's binder enforces.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that emits a new ChildIdsSettings once its validator accepts it. Failures
    /// are each written as errors and then the command is stopped.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildIdsSettings",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildIdsSettings))]
    public class InitializeChildIdsSettings : PSCmdlet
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
                // The flag rises for any bound value, including an empty string, so that value is
                // copied rather than skipped.
                this._DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        /// <summary>
        /// Needed because a null or empty Description field cannot show whether the parameter was
        /// bound.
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
                // -MarkForOverride:$false sets this flag and false is copied. An omitted parameter
                // leaves the result's value alone.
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
                // With -Revision 0 the flag is true and 0 is copied. With no Revision the field is
                // still 0 but nothing is assigned, because only the flag is checked.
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
        /// <summary>
        /// Mandatory, so binding stops before ProcessRecord when it is missing, and its flag is
        /// normally set when copying begins.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsSettings IdsSettings
        {
            get
            {
                return this._IdsSettings;
            }
            set
            {
                this._IdsSettings = value;
                this._IdsSettingsSpecified = true;
            }
        }
        private IdsSettings _IdsSettings;
        private System.Boolean _IdsSettingsSpecified;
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
        /// Makes a new ChildIdsSettings on every call, assigns flagged values in a fixed order,
        /// then validates the finished object before any output.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Emitted to the debug stream, shown only when debugging output is requested.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSettings");
            ChildIdsSettings result = new ChildIdsSettings();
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
            // Copies the required settings payload. Validation below then checks it together with
            // the other copied fields.
            if (this._IdsSettingsSpecified)
            {
                result.IdsSettings = this.IdsSettings;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                // The caller's list is assigned as the same reference. No copy is taken in this
                // method.
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // Runs once, after all assignments, so checks that involve several fields see their
            // final values.
            System.Collections.Generic.IEnumerable<IValidationResult> validationResult = result.Validate();
            // Null and empty results both mean success here. Only one or more returned items
            // trigger the failure path.
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult item in validationResult)
                {
                    // Reports every failure as a separate non-terminating InvalidArgument error
                    // with an empty error id and the item as target object. Three failures produce
                    // three records.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(item.ErrorMessage), "",
                        System.Management.Automation.ErrorCategory.InvalidArgument, item));
                }
                // Turns the reported failures into a terminating error, which keeps the invalid
                // object away from WriteObject below.
                throw new System.ArgumentException();
            }
            // Reached only when the validator returned null or an empty sequence.
            WriteObject(result);
        }
    }
}
