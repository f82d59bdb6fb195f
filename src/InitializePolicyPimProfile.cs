/*
 * Creates a PolicyPimProfile model from optional PowerShell parameters, runs the model's own
 * validation, and writes the profile to the pipeline. Setters keep each value alongside a
 * Specified flag. ProcessRecord uses those flags to copy only what the caller actually bound,
 * leaving other properties at the model's defaults. Any validation finding is written as a
 * separate error, and the command then ends with an exception instead of emitting the object.
 */
#pragma warning disable CS1591
#pragma warning disable CS1571
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Registered as Initialize-PolicyPimProfile. All parameters are optional, so calling it with
    /// none still builds a profile for Validate to judge.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyPimProfile")]
    [OutputType(typeof(PolicyPimProfile))]
    public class InitializePolicyPimProfile : PSCmdlet
    { 
        #region private members

        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// RpAddress is kept as a string and not parsed here. Whatever text is bound is passed to
        /// the model, where Validate can reject it.
        /// </summary>
        private string _RpAddress;
        private bool _RpAddressSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// RpAddressMulticastRanges is bound as one list. Its flag marks the whole list as
        /// supplied, including an empty one.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.RpAddressMulticastRanges> _RpAddressMulticastRanges;
        private bool _RpAddressMulticastRangesSpecified;
        /// <summary>
        /// BsmEnabled is false both when unbound and when bound as -BsmEnabled:$false.
        /// _BsmEnabledSpecified decides whether false is written explicitly.
        /// </summary>
        private bool _BsmEnabled;
        private bool _BsmEnabledSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// An int Revision of 0 is only meaningful to ProcessRecord when _RevisionSpecified shows
        /// the caller passed it.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        #endregion

        #region Cmdlet Parameters

        [Parameter(Mandatory = false)]
        public string Description
        { 
            get => _Description;
            set { _Description = value; _DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string RpAddress
        { 
            get => _RpAddress;
            // The flag is raised on every binding, so even a null or empty RpAddress is copied
            // onto the model.
            set { _RpAddress = value; _RpAddressSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        { 
            get => _Self;
            set { _Self = value; _SelfSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.RpAddressMulticastRanges> RpAddressMulticastRanges
        { 
            get => _RpAddressMulticastRanges;
            set { _RpAddressMulticastRanges = value; _RpAddressMulticastRangesSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool BsmEnabled
        { 
            get => _BsmEnabled;
            set { _BsmEnabled = value; _BsmEnabledSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        { 
            get => _DisplayName;
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        { 
            get => _Children;
            set { _Children = value; _ChildrenSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        { 
            get => _Tags;
            set { _Tags = value; _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        { 
            get => _ResourceType;
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        { 
            get => _Revision;
            set { _Revision = value; _RevisionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        { 
            get => _Id;
            set { _Id = value; _IdSpecified = true; }
        }

        #endregion

        #region Cmdlet Processing

        /// <summary>
        /// Each call creates a new profile, copies flagged parameters, validates, and either emits
        /// the profile or reports and throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Create output object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyPimProfile");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.PolicyPimProfile();
            // The guarded assignments are independent of one another. For example, binding only
            // -RpAddress and -BsmEnabled:$false sets those two properties and leaves the rest at
            // the model defaults.
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_RpAddressSpecified) {
                output.RpAddress = RpAddress;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_RpAddressMulticastRangesSpecified) {
                output.RpAddressMulticastRanges = RpAddressMulticastRanges;
            }
            if (_BsmEnabledSpecified) {
                output.BsmEnabled = BsmEnabled;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                output.Children = Children;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }

            // Validation rules live in the model. A null result is treated as success, the same as
            // an empty one.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Every finding gets its own InvalidArgument error record, with the message
                    // wrapped in an ArgumentException and the finding attached as target object.
                    var errorRecord = new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult);
                    WriteError(errorRecord);
                }
        
                // Throwing after all findings are reported stops the command, so an invalid
                // profile never reaches the pipeline.
                throw new System.ArgumentException();
            }
            
            // Reached only with no validation findings; the profile is the single object written
            // for this record.
            WriteObject(output);
        }
        #endregion
    }
}
