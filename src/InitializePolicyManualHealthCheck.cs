/*
 * Builds a PolicyManualHealthCheck model object from PowerShell parameters and writes it to the
 * pipeline after the model checks itself. Each parameter setter stores its value and raises a
 * matching Specified flag. ProcessRecord copies only the flagged values onto a new model, so
 * properties the caller never bound keep whatever default the model gives them. The model's
 * Validate result decides what happens next: each finding is reported as its own error and the
 * command ends with an exception, or, when there are no findings, the populated object is emitted.
 */
#pragma warning disable CS1591
#pragma warning disable CS1571
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// PowerShell exposes this class as Initialize-PolicyManualHealthCheck. OutputType only
    /// advertises the result type to tooling; it does not change what WriteObject sends.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyManualHealthCheck")]
    [OutputType(typeof(PolicyManualHealthCheck))]
    public class InitializePolicyManualHealthCheck : PSCmdlet
    { 
        #region private members

        /// <summary>
        /// Each value field is paired with the Specified flag that follows it. The flag, not the
        /// value, tells ProcessRecord whether to copy, so an explicitly bound null or empty string
        /// is still distinguishable from a parameter that was never bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// For a bool the flag is essential: -IsTransient:$false leaves this field false exactly as
        /// omitting the parameter would, and only _IsTransientSpecified records that the caller
        /// asked for false.
        /// </summary>
        private bool _IsTransient;
        private bool _IsTransientSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _TransportZonePath;
        private bool _TransportZonePathSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.HealthCheckClusterScopeFilter _ClusterScopeFilter;
        private bool _ClusterScopeFilterSpecified;
        /// <summary>
        /// The same holds for int: both an explicit -Revision 0 and an unbound Revision leave 0
        /// here, and only the flag tells the two apart.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.HealthCheckSpecVlans _Vlans;
        private bool _VlansSpecified;

        #endregion

        #region Cmdlet Parameters

        [Parameter(Mandatory = false)]
        public string Description
        { 
            get => _Description;
            // The flag is raised inside the setter, so any binding marks the parameter as given,
            // including one whose value is null.
            set { _Description = value; _DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool IsTransient
        { 
            get => _IsTransient;
            set { _IsTransient = value; _IsTransientSpecified = true; }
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
        public string TransportZonePath
        { 
            get => _TransportZonePath;
            set { _TransportZonePath = value; _TransportZonePathSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        { 
            get => _ResourceType;
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.HealthCheckClusterScopeFilter ClusterScopeFilter
        { 
            get => _ClusterScopeFilter;
            set { _ClusterScopeFilter = value; _ClusterScopeFilterSpecified = true; }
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

        /// <summary>
        /// Vlans is the only mandatory parameter here, so the PowerShell binder will not run
        /// ProcessRecord until it is supplied. That means _VlansSpecified is set whenever
        /// processing happens, unlike the optional flags.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.HealthCheckSpecVlans Vlans
        { 
            get => _Vlans;
            set { _Vlans = value; _VlansSpecified = true; }
        }

        #endregion

        #region Cmdlet Processing

        /// <summary>
        /// Runs once per input record, and once per invocation when there is no pipeline input. A
        /// fresh model object is created on every call.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Create output object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyManualHealthCheck");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.PolicyManualHealthCheck();
            // Only parameters the caller bound are copied; model properties whose flag is false
            // are left untouched.
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_IsTransientSpecified) {
                output.IsTransient = IsTransient;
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
            if (_TransportZonePathSpecified) {
                output.TransportZonePath = TransportZonePath;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_ClusterScopeFilterSpecified) {
                output.ClusterScopeFilter = ClusterScopeFilter;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            if (_VlansSpecified) {
                output.Vlans = Vlans;
            }

            // Checking is delegated to the model. A null result is treated the same as an empty
            // one, meaning the object is valid.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each finding becomes its own non-terminating error. Its message is wrapped
                    // in an ArgumentException, the category is InvalidArgument, and the finding is
                    // attached as the target object so callers can inspect it.
                    var errorRecord = new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult);
                    WriteError(errorRecord);
                }
        
                // Throwing after every finding is reported ends the command as a terminating
                // error, so an invalid object is never written. The exception carries no message
                // because the details are already in the error records.
                throw new System.ArgumentException();
            }
            
            // Reached only when Validate reported nothing; the populated model is the cmdlet's
            // single output per record.
            WriteObject(output);
        }
        #endregion
    }
}
