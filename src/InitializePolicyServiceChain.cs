/*
 * Builds a PolicyServiceChain for the pipeline from thirteen parameters, of which only the
 * forward-path profile list and the service segment path are mandatory. Every property setter
 * stores its value and sets a paired flag. ProcessRecord copies across only the flagged ones, so
 * anything the caller leaves out keeps the value the model's constructor gave it. The populated
 * object is then validated: any entries in the result are reported one by one as errors and an
 * ArgumentException ends the call; otherwise the chain is written out.
 */
#pragma warning disable CS0108, CS0114, CS1591, CS8632, IDE0011, IDE0022, IDE0040, IDE0053, IDE1006

using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the properties of the `PolicyServiceChain` object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyServiceChain", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceChain))]
    public class InitializePolicyServiceChain : PSCmdlet
    {
        #pragma warning disable IDE1006
        #pragma warning restore IDE1006
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceChain");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceChain
            {
            };
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            // Children holds nested ChildPolicyConfigResource objects, which must be built
            // beforehand and passed in as a list.
            if (this._ChildrenSpecified)
            {
                result.Children = this.Children;
            }
            // FailurePolicy and PathSelectionPolicy are enums; without their flags an omitted
            // value would be copied as the enum's default member instead of being skipped.
            if (this._FailurePolicySpecified)
            {
                result.FailurePolicy = this.FailurePolicy;
            }
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            // ServiceSegmentPath is mandatory, so in a normal PowerShell call its flag is set and
            // this branch runs; the same holds for ForwardPathServiceProfiles below.
            if (this._ServiceSegmentPathSpecified)
            {
                result.ServiceSegmentPath = this.ServiceSegmentPath;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            // Example: -Revision 3 sets the flag and copies 3; leaving Revision out skips this
            // even though the backing int reads 0.
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._PathSelectionPolicySpecified)
            {
                result.PathSelectionPolicy = this.PathSelectionPolicy;
            }
            // Reverse-path profiles are optional while forward-path profiles are mandatory, so a
            // chain can be built with only the forward list; whether that combination is valid is
            // up to Validate.
            if (this._ReversePathServiceProfilesSpecified)
            {
                result.ReversePathServiceProfiles = this.ReversePathServiceProfiles;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            if (this._ForwardPathServiceProfilesSpecified)
            {
                result.ForwardPathServiceProfiles = this.ForwardPathServiceProfiles;
            }
            // Validation runs once, after all copying, so it sees the complete set of supplied
            // values rather than each one alone.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Every entry is reported before the throw, so one call surfaces all validation
                // problems at once instead of only the first.
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // This is a terminating error for the command, so the partly built chain is
                // discarded and nothing reaches the pipeline.
                throw new ArgumentException();
            }
            this.WriteObject(result);
        }
        #pragma warning disable IDE1006, IDE0060
        /// <summary>
        /// As in the other properties here, the flag is set inside the setter and never reset, so
        /// it marks only whether binding or code ever assigned the property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description;}
            set {
              _Description = value;
              _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self;}
            set {
              _Self = value;
              _SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName;}
            set {
              _DisplayName = value;
              _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children;}
            set {
              _Children = value;
              _ChildrenSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceChain.FailurePolicyEnum FailurePolicy {
            get { return _FailurePolicy;}
            set {
              _FailurePolicy = value;
              _FailurePolicySpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceChain.FailurePolicyEnum _FailurePolicy;
        private bool _FailurePolicySpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags;}
            set {
              _Tags = value;
              _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Declared as List&lt;string&gt;, so PowerShell converts an array of paths passed on the
        /// command line into this list during binding.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> ServiceSegmentPath {
            get { return _ServiceSegmentPath;}
            set {
              _ServiceSegmentPath = value;
              _ServiceSegmentPathSpecified = true;
            }
        }
        private List<string> _ServiceSegmentPath;
        private bool _ServiceSegmentPathSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType;}
            set {
              _ResourceType = value;
              _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision;}
            set {
              _Revision = value;
              _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// PathSelectionPolicy takes an enum nested in the model class; names outside that enum are
        /// rejected at binding time.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceChain.PathSelectionPolicyEnum PathSelectionPolicy {
            get { return _PathSelectionPolicy;}
            set {
              _PathSelectionPolicy = value;
              _PathSelectionPolicySpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyServiceChain.PathSelectionPolicyEnum _PathSelectionPolicy;
        private bool _PathSelectionPolicySpecified;
        [Parameter(Mandatory = false)]
        public List<string> ReversePathServiceProfiles {
            get { return _ReversePathServiceProfiles;}
            set {
              _ReversePathServiceProfiles = value;
              _ReversePathServiceProfilesSpecified = true;
            }
        }
        private List<string> _ReversePathServiceProfiles;
        private bool _ReversePathServiceProfilesSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id;}
            set {
              _Id = value;
              _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Like ServiceSegmentPath, this list is required; PowerShell prompts for it or fails
        /// binding if it is missing, before ProcessRecord is reached.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> ForwardPathServiceProfiles {
            get { return _ForwardPathServiceProfiles;}
            set {
              _ForwardPathServiceProfiles = value;
              _ForwardPathServiceProfilesSpecified = true;
            }
        }
        private List<string> _ForwardPathServiceProfiles;
        private bool _ForwardPathServiceProfilesSpecified;
    }
}
