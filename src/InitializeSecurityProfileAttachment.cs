/*
 * Builds one SecurityProfileAttachment model and emits it after validation. SecurityProfile and
 * AttachedTo are mandatory, so PowerShell must bind both before ProcessRecord runs. The remaining
 * eight parameters are optional and tracked by Specified flags, so that only bound values are
 * copied onto the new object. Validation results are reported as error records followed by an
 * exception, and an object is written only when there are none.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a new SecurityProfileAttachment, validates it and writes it out. The
    /// bound parameter values are assigned to the output object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SecurityProfileAttachment", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SecurityProfileAttachment))]
    public class InitializeSecurityProfileAttachment : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                // A bound $null or empty string still raises the Description flag and is copied
                // onto the model.
                _DescriptionSpecified = true;
            }
        }
        private string _SecurityProfile;
        private bool _SecurityProfileSpecified;
        /// <summary>
        /// Mandatory, so PowerShell prompts for SecurityProfile or fails binding when it is
        /// missing, and ProcessRecord does not run without it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SecurityProfile
        {
            get { return _SecurityProfile; }
            set
            {
                _SecurityProfile = value;
                // Through PowerShell this flag is true by the time ProcessRecord runs, because
                // mandatory binding must call the setter first.
                _SecurityProfileSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _AttachedTo;
        private bool _AttachedToSpecified;
        /// <summary>
        /// AttachedTo is also mandatory; a missing value makes PowerShell prompt or fail before
        /// ProcessRecord.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string AttachedTo
        {
            get { return _AttachedTo; }
            set
            {
                _AttachedTo = value;
                _AttachedToSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                // Raised even for an empty list, so a bound empty Children list still replaces the
                // model's Children.
                _ChildrenSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Unchecked here: any int, negative included, is copied as given when bound.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// <see cref="PSCmdlet.ProcessRecord()"/>
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only with debug output enabled; names the model type being built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SecurityProfileAttachment");

            // The object is created with default values, and the bound parameters are applied.
            var output = new EvteTo.Bindings.Nsx.Policy.Model.SecurityProfileAttachment();
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            // For PowerShell callers this block and the AttachedTo block both run on every call,
            // since their flags come from mandatory parameters.
            if (_SecurityProfileSpecified)
            {
                output.SecurityProfile = SecurityProfile;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_AttachedToSpecified)
            {
                output.AttachedTo = AttachedTo;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            // Example: -Revision 0 sets the flag and writes 0 onto the model, while omitting it
            // leaves the model's Revision as constructed.
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }

            // Called after all copy blocks so the mandatory and optional values are checked
            // together.
            var results = output.Validate();
            // Null and empty results both pass; any result at all blocks the output.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each result is reported as its own InvalidArgument error, with the result as
                    // target and its ErrorMessage as text.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }

                // Ends the call after every error is written, so WriteObject below is skipped.
                throw new ArgumentException();
            }

            // Reached only when Validate returned no results; writes one
            // SecurityProfileAttachment.
            WriteObject(output);
        }
    }
}
