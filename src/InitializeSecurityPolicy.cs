/*
 * Turns optional PowerShell parameters into one SecurityPolicy model object and emits it. Every
 * parameter property stores its value in a backing field and raises a paired Specified flag.
 * ProcessRecord reads those flags to decide which values to copy onto a newly constructed
 * SecurityPolicy, so an omitted parameter differs from one bound to false, zero or null. After
 * copying, the object's own Validate method decides the outcome: each returned result is written
 * as an error record and the call then ends with an exception, while an object with no results is
 * written to the pipeline.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a new SecurityPolicy, runs its validation and writes it to the pipeline.
    /// Parameter values are recorded on the cmdlet, and ProcessRecord copies the bound ones onto
    /// the object it returns.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SecurityPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicy))]
    public class InitializeSecurityPolicy : PSCmdlet
    {
        /// <summary>
        /// Holds the bound Stateful value; since a bool defaults to false, this field alone cannot
        /// tell an omitted parameter from -Stateful $false.
        /// </summary>
        private bool _Stateful;
        /// <summary>
        /// Raised only by the Stateful setter, which PowerShell calls only when the parameter is
        /// bound, and never cleared in this class; ProcessRecord copies Stateful only while it is
        /// true.
        /// </summary>
        private bool _StatefulSpecified;
        /// <summary>
        /// Optional: when omitted the setter never runs, both fields keep their defaults and the
        /// model's Stateful is left as constructed.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Stateful
        {
            get { return _Stateful; }
            set
            {
                _Stateful = value;
                // The flag is raised whatever the value, so -Stateful $false still marks the
                // parameter as given and overwrites the model's value with false.
                _StatefulSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                // Raised even for a bound $null or empty string, so such a value still replaces
                // output.Description in ProcessRecord.
                _DescriptionSpecified = true;
            }
        }
        private string _Category;
        private bool _CategorySpecified;
        [Parameter(Mandatory = false)]
        public string Category
        {
            get { return _Category; }
            set
            {
                _Category = value;
                _CategorySpecified = true;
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
                // The SelfResourceLink object is stored as given; this class neither inspects nor
                // checks it before Validate runs.
                _SelfSpecified = true;
            }
        }
        private bool _LoggingEnabled;
        private bool _LoggingEnabledSpecified;
        [Parameter(Mandatory = false)]
        public bool LoggingEnabled
        {
            get { return _LoggingEnabled; }
            set
            {
                _LoggingEnabled = value;
                _LoggingEnabledSpecified = true;
            }
        }
        private bool _Locked;
        private bool _LockedSpecified;
        [Parameter(Mandatory = false)]
        public bool Locked
        {
            get { return _Locked; }
            set
            {
                _Locked = value;
                _LockedSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicy.ConnectivityPreferenceEnum _ConnectivityPreference;
        private bool _ConnectivityPreferenceSpecified;
        /// <summary>
        /// The binder converts a name string to ConnectivityPreferenceEnum and rejects names the
        /// enum does not define before this setter can run.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicy.ConnectivityPreferenceEnum ConnectivityPreference
        {
            get { return _ConnectivityPreference; }
            set
            {
                _ConnectivityPreference = value;
                _ConnectivityPreferenceSpecified = true;
            }
        }
        private bool _TcpStrict;
        private bool _TcpStrictSpecified;
        [Parameter(Mandatory = false)]
        public bool TcpStrict
        {
            get { return _TcpStrict; }
            set
            {
                _TcpStrict = value;
                _TcpStrictSpecified = true;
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
        private uint _SequenceNumber;
        private bool _SequenceNumberSpecified;
        /// <summary>
        /// Unsigned, so a negative argument such as -1 fails parameter conversion and never reaches
        /// the setter; accepted values run from 0 to 4294967295.
        /// </summary>
        [Parameter(Mandatory = false)]
        public uint SequenceNumber
        {
            get { return _SequenceNumber; }
            set
            {
                _SequenceNumber = value;
                _SequenceNumberSpecified = true;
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
                // Like the other setters, this records that Children was bound even when the list
                // is empty, so an empty list is still copied onto the model.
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
        private string _Comments;
        private bool _CommentsSpecified;
        [Parameter(Mandatory = false)]
        public string Comments
        {
            get { return _Comments; }
            set
            {
                _Comments = value;
                _CommentsSpecified = true;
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
        private List<EvteTo.Bindings.Nsx.Policy.Model.Rule> _Rules;
        private bool _RulesSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Rule> Rules
        {
            get { return _Rules; }
            set
            {
                _Rules = value;
                // Rules works the same way: a bound empty or null list still sets the flag and
                // replaces the model's Rules.
                _RulesSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicy.ConnectivityStrategyEnum _ConnectivityStrategy;
        private bool _ConnectivityStrategySpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicy.ConnectivityStrategyEnum ConnectivityStrategy
        {
            get { return _ConnectivityStrategy; }
            set
            {
                _ConnectivityStrategy = value;
                _ConnectivityStrategySpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ApplicationConnectivityStrategy> _ApplicationConnectivityStrategy;
        private bool _ApplicationConnectivityStrategySpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ApplicationConnectivityStrategy> ApplicationConnectivityStrategy
        {
            get { return _ApplicationConnectivityStrategy; }
            set
            {
                _ApplicationConnectivityStrategy = value;
                _ApplicationConnectivityStrategySpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// No range check happens in this class, so a negative or zero Revision reaches Validate
        /// unchanged.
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
        private List<string> _Scope;
        private bool _ScopeSpecified;
        [Parameter(Mandatory = false)]
        public List<string> Scope
        {
            get { return _Scope; }
            set
            {
                _Scope = value;
                _ScopeSpecified = true;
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
        private string _SchedulerPath;
        private bool _SchedulerPathSpecified;
        [Parameter(Mandatory = false)]
        public string SchedulerPath
        {
            get { return _SchedulerPath; }
            set
            {
                _SchedulerPath = value;
                // A string, so its unbound value is null; the flag, not the value, decides whether
                // ProcessRecord copies it.
                _SchedulerPathSpecified = true;
            }
        }

        /// <summary>
        /// <see cref="PSCmdlet.ProcessRecord()"/>
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written only when debug output is enabled, for example with -Debug, and names the
            // model type about to be built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicy");

            // Every bound parameter value is applied before validation.
            var output = new EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicy();
            // Each block copies one value only when its flag is set. Example: with just
            // -DisplayName web and -Locked $false bound, only the Locked and DisplayName blocks
            // run and every other model property stays as constructed.
            if (_StatefulSpecified)
            {
                output.Stateful = Stateful;
            }
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_CategorySpecified)
            {
                output.Category = Category;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_LoggingEnabledSpecified)
            {
                output.LoggingEnabled = LoggingEnabled;
            }
            if (_LockedSpecified)
            {
                output.Locked = Locked;
            }
            if (_ConnectivityPreferenceSpecified)
            {
                output.ConnectivityPreference = ConnectivityPreference;
            }
            if (_TcpStrictSpecified)
            {
                output.TcpStrict = TcpStrict;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                // The value assigned here is a uint, so it is already known to be non-negative.
                output.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_CommentsSpecified)
            {
                output.Comments = Comments;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_RulesSpecified)
            {
                output.Rules = Rules;
            }
            if (_ConnectivityStrategySpecified)
            {
                output.ConnectivityStrategy = ConnectivityStrategy;
            }
            if (_ApplicationConnectivityStrategySpecified)
            {
                output.ApplicationConnectivityStrategy = ApplicationConnectivityStrategy;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                output.Scope = Scope;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            if (_SchedulerPathSpecified)
            {
                output.SchedulerPath = SchedulerPath;
            }

            // Runs after all copy blocks so it judges the final combination of values; its results
            // are enumerated twice, first by Any and then by the loop.
            var results = output.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each result becomes a separate non-terminating error with category
                    // InvalidArgument, its ErrorMessage as the exception text and the result
                    // itself as the target object, so two failed checks yield two error records.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }

                // Thrown only after every error record is written; it ends this invocation before
                // WriteObject, so a failed object never reaches the pipeline.
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or nothing, writing exactly one
            // SecurityPolicy for this call.
            WriteObject(output);
        }
    }
}
