/*
 * Defines the Initialize-GatewayPolicy cmdlet, which assembles a GatewayPolicy from up to
 * seventeen optional parameters and emits it to the pipeline. Every property setter pairs its
 * value with a Specified flag. ProcessRecord consults those flags one by one, so only bound
 * parameters overwrite the model's initial values. The assembled policy is checked by its own
 * Validate method. Any problems are written as non-terminating errors, and an argument exception
 * then prevents the policy from being emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// No parameter is mandatory and none takes pipeline input. A call with no arguments therefore
    /// yields a policy carrying only the model's defaults, provided Validate accepts it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GatewayPolicy", DefaultParameterSetName = null, SupportsShouldProcess = false)]
    [OutputType(typeof(GatewayPolicy))]
    public class InitializeGatewayPolicy : PSCmdlet {
#pragma warning disable CS1591
        /// <summary>
        /// A bool parameter rather than a switch, so it must be written with a value, as in
        /// -Stateful $true. The same holds for Locked and TcpStrict below.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public bool Stateful {
            get {
                return _Stateful;
            }
            set {
                _Stateful = value;
                _StatefulSpecified = true;
            }
        }
        private bool _Stateful;
        private bool _StatefulSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string Category {
            get {
                return _Category;
            }
            set {
                _Category = value;
                _CategorySpecified = true;
            }
        }
        private string _Category;
        private bool _CategorySpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public bool Locked {
            get {
                return _Locked;
            }
            set {
                _Locked = value;
                _LockedSpecified = true;
            }
        }
        private bool _Locked;
        private bool _LockedSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public bool TcpStrict {
            get {
                return _TcpStrict;
            }
            set {
                _TcpStrict = value;
                _TcpStrictSpecified = true;
            }
        }
        private bool _TcpStrict;
        private bool _TcpStrictSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// Declared uint, so the binder refuses a negative argument such as -1 before this setter
        /// runs. Omitting the parameter leaves 0 in the field, but nothing is copied.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public uint SequenceNumber {
            get {
                return _SequenceNumber;
            }
            set {
                _SequenceNumber = value;
                _SequenceNumberSpecified = true;
            }
        }
        private uint _SequenceNumber;
        private bool _SequenceNumberSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string Comments {
            get {
                return _Comments;
            }
            set {
                _Comments = value;
                _CommentsSpecified = true;
            }
        }
        private string _Comments;
        private bool _CommentsSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// Takes Rule objects that are already built. An explicit $null also goes through the
        /// setter, so it raises the flag and null is assigned to result.Rules.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public List<Rule> Rules {
            get {
                return _Rules;
            }
            set {
                _Rules = value;
                _RulesSpecified = true;
            }
        }
        private List<Rule> _Rules;
        private bool _RulesSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// Collection parameters such as Scope follow the same rule: an empty list or $null counts
        /// as specified and is copied. Only leaving the parameter out avoids the assignment.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public List<string> Scope {
            get {
                return _Scope;
            }
            set {
                _Scope = value;
                _ScopeSpecified = true;
            }
        }
        private List<string> _Scope;
        private bool _ScopeSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string SchedulerPath {
            get {
                return _SchedulerPath;
            }
            set {
                _SchedulerPath = value;
                _SchedulerPathSpecified = true;
            }
        }
        private string _SchedulerPath;
        private bool _SchedulerPathSpecified;
#pragma warning restore CS1591

        /// <summary>
        /// There is one guarded block per parameter, seventeen in all, and each reads only its own
        /// flag. Forgetting to add a block for a new parameter means its value is silently dropped.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayPolicy");
            var result = new GatewayPolicy();
            // Worked case: -Stateful $false raises _StatefulSpecified, so result.Stateful becomes
            // false. Leaving -Stateful out skips this block, and the policy keeps its initial
            // value.
            if (_StatefulSpecified)
            {
                result.Stateful = Stateful;
            }
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_CategorySpecified)
            {
                result.Category = Category;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_LockedSpecified)
            {
                result.Locked = Locked;
            }
            if (_TcpStrictSpecified)
            {
                result.TcpStrict = TcpStrict;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                // Only reached when -SequenceNumber was bound. A bound 0 is therefore written
                // through here, while an omitted one is not.
                result.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_CommentsSpecified)
            {
                result.Comments = Comments;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RulesSpecified)
            {
                result.Rules = Rules;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                result.Scope = Scope;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_SchedulerPathSpecified)
            {
                result.SchedulerPath = SchedulerPath;
            }
            // A non-empty result means the object is rejected.
            if (result.Validate() is IEnumerable<IValidationResult> errors && errors.Any())
            {
                // Each validation result becomes its own ErrorRecord, carrying the result's
                // message in an ArgumentException and the result itself as the target object. With
                // two problems, two errors appear before the throw.
                foreach (var e in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // This terminating exception has no message. The detail lives in the ErrorRecords
                // written just above.
                throw new ArgumentException();
            }
            // Reached only when Validate reported nothing, or returned something that is not a
            // sequence of validation results.
            WriteObject(result);
        }
    }
}
