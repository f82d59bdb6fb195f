/*
 * Turns PowerShell parameters into a PolicyNiocProfile model, lets the model validate itself, and
 * writes the result. Each setter saves its value and sets a Specified flag, and ProcessRecord
 * copies across only the flagged values. Unbound parameters therefore leave the model's defaults
 * alone. Validation findings are written individually as errors, then an exception ends the
 * command so no invalid profile is emitted.
 */
#pragma warning disable CS1591
#pragma warning disable CS1571
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Registered as Initialize-PolicyNiocProfile. No parameter is mandatory, so the model's
    /// Validate is the only check on what is required.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyNiocProfile")]
    [OutputType(typeof(PolicyNiocProfile))]
    public class InitializePolicyNiocProfile : PSCmdlet
    { 
        #region private members

        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// HostInfraTrafficRes is a list bound as a whole. Its flag marks it as given even when the
        /// list is empty or null, and then it is copied as is.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicyPolicyResourceAllocation> _HostInfraTrafficRes;
        private bool _HostInfraTrafficResSpecified;
        /// <summary>
        /// A bool left unbound and -Enabled:$false both leave _Enabled false; _EnabledSpecified
        /// records which one occurred.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// An explicit -Revision 0 is only distinguishable from an unbound Revision through
        /// _RevisionSpecified.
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
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        { 
            get => _Self;
            set { _Self = value; _SelfSpecified = true; }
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
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicyPolicyResourceAllocation> HostInfraTrafficRes
        { 
            get => _HostInfraTrafficRes;
            // The setter raises the flag on any binding, so the next ProcessRecord call transfers
            // this list to the model.
            set { _HostInfraTrafficRes = value; _HostInfraTrafficResSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool Enabled
        { 
            get => _Enabled;
            set { _Enabled = value; _EnabledSpecified = true; }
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
        /// Builds one profile per processed record, copying flagged values, then validating before
        /// output.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Create output object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyNiocProfile");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.PolicyNiocProfile();
            // Each assignment is skipped when its flag is false, which keeps the model's own
            // default for that property.
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_SelfSpecified) {
                output.Self = Self;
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
            if (_HostInfraTrafficResSpecified) {
                output.HostInfraTrafficRes = HostInfraTrafficRes;
            }
            if (_EnabledSpecified) {
                output.Enabled = Enabled;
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

            // The model supplies the validation rules. Null or an empty result both mean the
            // profile is accepted.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Findings are reported separately as InvalidArgument errors, each carrying
                    // its message and the finding object as target.
                    var errorRecord = new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult);
                    WriteError(errorRecord);
                }
        
                // The throw turns the failure into a terminating error once every finding has been
                // written, and WriteObject is never reached.
                throw new System.ArgumentException();
            }
            
            // Only a profile that passed Validate is written.
            WriteObject(output);
        }
        #endregion
    }
}
