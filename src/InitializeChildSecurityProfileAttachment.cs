/*
 * Produces a ChildSecurityProfileAttachment from the parameters passed to
 * Initialize-ChildSecurityProfileAttachment, then validates and outputs it. Setters keep each
 * value in a private field and set a Specified flag. ProcessRecord checks each flag and assigns
 * only the given members, leaving the rest as the fresh object has them. The
 * SecurityProfileAttachment parameter is mandatory. Validation results are reported one by one as
 * errors before an ArgumentException ends the call, so an object is written only when Validate
 * finds nothing.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// The cmdlet never prompts for confirmation and is declared to output
    /// ChildSecurityProfileAttachment.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSecurityProfileAttachment", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSecurityProfileAttachment))]
    public class InitializeChildSecurityProfileAttachment : PSCmdlet {

        /// <summary>
        /// A parameter counts as specified as soon as PowerShell binds it, whatever the value, so
        /// an explicit empty string or $null is copied.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description {
            get { return _Description; }
            set { 
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// The flag is needed because false cannot signal absence; -MarkForOverride:$false sets the
        /// flag and is copied.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get { return _MarkForOverride; }
            set { 
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory=false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter; }
            set { 
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { 
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set { 
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Example: -Revision 3 copies 3; omitting it copies nothing, even though the field then
        /// reads 0.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get { return _Revision; }
            set { 
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// Required, so PowerShell binds it before ProcessRecord and its flag is always set there.
        /// </summary>
        [Parameter(Mandatory=true)]
        public SecurityProfileAttachment SecurityProfileAttachment {
            get { return _SecurityProfileAttachment; }
            set { 
                _SecurityProfileAttachment = value;
                _SecurityProfileAttachmentSpecified = true;
            }
        }
        private SecurityProfileAttachment _SecurityProfileAttachment;
        private bool _SecurityProfileAttachmentSpecified;

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { 
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory=false)]
        public string Id {
            get { return _Id; }
            set { 
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// An empty list passed explicitly is still specified and is assigned; the cmdlet does not
        /// look inside it.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set { 
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// As with MarkForOverride, only an explicitly bound value, true or false, reaches the
        /// object.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set { 
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Builds a separate object for every call and fills it from the flags set during binding.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSecurityProfileAttachment");
            var obj = new ChildSecurityProfileAttachment();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            // Guarded like the others, but the mandatory binding means this branch always runs.
            if (_SecurityProfileAttachmentSpecified)
            {
                obj.SecurityProfileAttachment = SecurityProfileAttachment;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = MarkedForDelete;
            }
            // Checked after all assignments; when Validate returns null or nothing, the object is
            // written.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each result is reported as its own InvalidArgument error, carrying its
                    // message and the result as target object, so all failures are visible at
                    // once.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Thrown after every error is written; it stops the cmdlet, so WriteObject is
                // skipped.
                throw new System.ArgumentException();
            }
            // Sends the object to the pipeline; only an object that passed validation gets here.
            WriteObject(obj);
        }
    }
}
