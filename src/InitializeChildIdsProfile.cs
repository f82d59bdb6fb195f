/*
 * Assembles a ChildIdsProfile from whichever parameters the caller bound, runs the model's own
 * Validate, and then either outputs the object or fails the command. Every property setter stores
 * its value and sets a matching Specified flag. ProcessRecord later uses only those flags, not the
 * values, to decide what to copy. Members whose parameter was left out are never assigned here, so
 * the result keeps whatever its constructor gave them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that emits a new ChildIdsProfile. The object goes out only if validation
    /// reports no failures. Otherwise each failure becomes an error record and the command stops.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildIdsProfile",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildIdsProfile))]
    public class InitializeChildIdsProfile : PSCmdlet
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
                // The flag marks the parameter as bound whatever the value is, so an explicit
                // empty description is still written to the result.
                this._DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        /// <summary>
        /// Companion flag for Description. It exists because a string field left at its default
        /// looks the same as one the caller never supplied.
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
                // Passing -MarkForOverride:$false still sets this flag, so an explicit false is
                // copied. Leaving the parameter out copies nothing.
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
        /// Mandatory, so the PowerShell binder demands a value before ProcessRecord, and the copy
        /// step for IdsProfile runs in a normal invocation.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsProfile IdsProfile
        {
            get
            {
                return this._IdsProfile;
            }
            set
            {
                this._IdsProfile = value;
                this._IdsProfileSpecified = true;
            }
        }
        private IdsProfile _IdsProfile;
        private System.Boolean _IdsProfileSpecified;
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
                // Because the int default is 0, the flag is the only way to tell -Revision 0 apart
                // from no Revision at all. The first copies 0 onto the result and the second
                // leaves it unassigned.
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
        /// Builds a new ChildIdsProfile on each call, fills it from the flagged parameters, and
        /// validates it before anything is written. The validation step sees the complete object,
        /// so checks across fields apply to all copied values together.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written to the debug stream, visible only with -Debug or a matching debug
            // preference.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsProfile");
            ChildIdsProfile result = new ChildIdsProfile();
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
            if (this._IdsProfileSpecified)
            {
                result.IdsProfile = this.IdsProfile;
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
                // The caller's list is assigned by reference, and nothing in this method
                // duplicates it.
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // The whole assembled object is validated in one call, after every copy has finished.
            System.Collections.Generic.IEnumerable<IValidationResult> validationResult = result.Validate();
            // Fails only on a non-null sequence with at least one entry. A null result is treated
            // like an empty one and lets the object through.
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult item in validationResult)
                {
                    // Writes one non-terminating InvalidArgument error per failure, wrapping the
                    // item's message in an ArgumentException and attaching the item as target
                    // object. Three failures yield three records.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(item.ErrorMessage), "",
                        System.Management.Automation.ErrorCategory.InvalidArgument, item));
                }
                // Turns the failure into a terminating error once all records are out, which keeps
                // WriteObject below from running.
                throw new System.ArgumentException();
            }
            // Runs only after validation reported no failures.
            WriteObject(result);
        }
    }
}
