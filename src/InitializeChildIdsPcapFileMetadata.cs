/*
 * Builds one ChildIdsPcapFileMetadata from the bound parameters, validates it, and writes it out
 * or reports why it cannot. Each parameter property pairs a backing field with a Boolean flag that
 * its setter raises. ProcessRecord reads those flags to choose which values to copy, so a
 * parameter the caller never bound leaves that member of the new object as its constructor set it.
 * The setters are the only code that sets the flags and nothing here clears them, so a parameter
 * once bound stays marked as given.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that emits a new ChildIdsPcapFileMetadata after validating it. A failed check writes
    /// one error per problem and then stops the command, so nothing reaches the pipeline.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildIdsPcapFileMetadata",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildIdsPcapFileMetadata))]
    public class InitializeChildIdsPcapFileMetadata : PSCmdlet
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
                // Raising the flag here, instead of comparing the value against a default, lets an
                // explicitly bound empty string still count as given and be copied onto the
                // result.
                this._DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        /// <summary>
        /// Records whether Description was bound at all, because the field alone cannot tell an
        /// omitted parameter from one bound to its default.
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
                // For a bool parameter the flag is what separates the two cases:
                // -MarkForOverride:$false sets it, so false is written onto the result, while
                // omitting the parameter writes nothing.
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
                // Revision is an int, so 0 is both the field's default and a legal value. With
                // -Revision 0 this flag becomes true and ProcessRecord copies 0; without it the
                // result's Revision is never assigned.
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        private System.Boolean _RevisionSpecified;
        /// <summary>
        /// This is the single mandatory parameter, so PowerShell binds it before ProcessRecord runs
        /// and its flag is set in a normal invocation.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsPcapFileMetadata IdsPcapFileMetadata
        {
            get
            {
                return this._IdsPcapFileMetadata;
            }
            set
            {
                this._IdsPcapFileMetadata = value;
                this._IdsPcapFileMetadataSpecified = true;
            }
        }
        private IdsPcapFileMetadata _IdsPcapFileMetadata;
        private System.Boolean _IdsPcapFileMetadataSpecified;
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
        /// Copies each flagged parameter onto a fresh object in a fixed order, validates the whole
        /// object once, and writes it only when validation reports nothing. A new result is created
        /// on every call.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsPcapFileMetadata");
            ChildIdsPcapFileMetadata result = new ChildIdsPcapFileMetadata();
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
            if (this._IdsPcapFileMetadataSpecified)
            {
                result.IdsPcapFileMetadata = this.IdsPcapFileMetadata;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            // The bound list is assigned as the same reference. This method makes no copy of it.
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // A null return and an empty sequence both count as success, because the check below
            // needs a non-null sequence with at least one item before it fails.
            System.Collections.Generic.IEnumerable<IValidationResult> validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult item in validationResult)
                {
                    // Each failure becomes a non-terminating error in category InvalidArgument,
                    // with an empty error id and the validation item as its target object. For
                    // example, two failures give two error records before the throw.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(item.ErrorMessage), "",
                        System.Management.Automation.ErrorCategory.InvalidArgument, item));
                }
                // Ends the command after every error is written. Without it execution would reach
                // WriteObject and emit the failing object. The exception has no message of its own
                // because the details are already in the records.
                throw new System.ArgumentException();
            }
            // Reached only when validation returned null or no items.
            WriteObject(result);
        }
    }
}
