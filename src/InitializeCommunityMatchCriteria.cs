/*
 * Defines PowerShell cmdlets under the Initialize verb that each build one policy model object
 * from bound parameters and write it to the pipeline. Every parameter property records, through a
 * paired boolean flag, whether PowerShell actually bound it. ProcessRecord creates a fresh model
 * and copies only the flagged values onto it. The model's Validate result then decides the
 * outcome: any reported problems become error records followed by a terminating ArgumentException,
 * otherwise the populated object is emitted. Cmdlets share no state; each invocation works only on
 * its own fields.
 */
using System;
using System.Net.Http;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Builds a CommunityMatchCriteria from the mandatory -Criteria and an optional -MatchOperator;
    /// ConfirmImpact None keeps the command out of any confirmation prompting.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "CommunityMatchCriteria", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.CommunityMatchCriteria))]
    public class InitializeCommunityMatchCriteria : PSCmdlet {
        /// <summary>
        /// Backing field for MatchOperator; as an enum it holds its default member even when the
        /// parameter is unbound, so the flag below, not this value, decides whether it is copied.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.CommunityMatchCriteria.MatchOperatorEnum _MatchOperator;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.CommunityMatchCriteria.MatchOperatorEnum MatchOperator {
            get { return _MatchOperator; }
            set { _MatchOperator = value; _MatchOperatorSpecified = true; }
        }

        /// <summary>
        /// Only the MatchOperator setter sets this, so it is true exactly when the parameter was
        /// bound; each new cmdlet instance starts with it false.
        /// </summary>
        private bool _MatchOperatorSpecified;
        private string _Criteria;
        [Parameter(Mandatory = true)]
        public string Criteria {
            get { return _Criteria; }
            set { _Criteria = value; _CriteriaSpecified = true; }
        }

        private bool _CriteriaSpecified;

        /// <summary>
        /// Runs the build, validate and emit sequence; with no pipeline input bound, PowerShell
        /// calls this once per invocation, so the command yields one object or fails.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CommunityMatchCriteria");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.CommunityMatchCriteria();
            // Copying only flagged values leaves the model's own default for an omitted parameter
            // untouched, instead of overwriting it with the enum's first member.
            if (_MatchOperatorSpecified) {
                result.MatchOperator = MatchOperator;
            }
            if (_CriteriaSpecified) {
                result.Criteria = Criteria;
            }
            // Validation runs after every bound value has been copied, so checks that involve
            // several properties see the finished object.
            var validationResult = result.Validate();
            // A null result and an empty collection both mean the object passed; only a non-empty
            // collection takes the failure path.
            if (validationResult != null && validationResult.Any()) {
                foreach (var vr in validationResult)
                {
                    // Each validation entry becomes its own non-terminating error with category
                    // InvalidArgument. Its message is wrapped in an ArgumentException and the
                    // entry itself is the target object, so a caller sees every problem rather
                    // than just the first.
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                // Thrown only after all errors are written, this ends the command; it carries no
                // message of its own, so the details exist only in the error records above, and
                // WriteObject is never reached.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing; the same instance that was validated
            // is what goes to the pipeline.
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds a ComputeClusterIdfwConfiguration; PowerShell requires -ClusterIdfwEnabled and
    /// -Member, while the other eight parameters are optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ComputeClusterIdfwConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ComputeClusterIdfwConfiguration))]
    public class InitializeComputeClusterIdfwConfiguration : PSCmdlet {
        /// <summary>
        /// Description, DisplayName, Self, Children, Tags, ResourceType, Revision and Id recur
        /// across several cmdlets here with the same flag-guarded pattern and the same copy rule.
        /// </summary>
        private string _Description;
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private bool _DescriptionSpecified;
        /// <summary>
        /// Backing field for ClusterIdfwEnabled; false is both the bool default and a legitimate
        /// value, so only the flag distinguishes an explicit false from an unbound parameter.
        /// </summary>
        private bool _ClusterIdfwEnabled;
        [Parameter(Mandatory = true)]
        public bool ClusterIdfwEnabled {
            get { return _ClusterIdfwEnabled; }
            set { _ClusterIdfwEnabled = value; _ClusterIdfwEnabledSpecified = true; }
        }

        private bool _ClusterIdfwEnabledSpecified;
        /// <summary>
        /// Holds the bound SelfResourceLink object as given; the cmdlet does not inspect it, and
        /// any check on its contents happens only in the model's Validate.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private bool _SelfSpecified;
        private string _DisplayName;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private bool _DisplayNameSpecified;
        /// <summary>
        /// The flag records binding, not content, so an explicitly passed empty list is still
        /// assigned to the model, while an omitted parameter leaves the model's Children as
        /// constructed.
        /// </summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private bool _ChildrenSpecified;
        /// <summary>
        /// Backing field for the mandatory Member reference; the cmdlet passes it through unchanged
        /// and relies on Validate to reject an unusable reference.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.PolicyResourceReference _Member;
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PolicyResourceReference Member {
            get { return _Member; }
            set { _Member = value; _MemberSpecified = true; }
        }

        private bool _MemberSpecified;
        /// <summary>
        /// Tags follows the same rule as Children: bound means copied, whatever the list holds.
        /// </summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private bool _TagsSpecified;
        /// <summary>
        /// ResourceType is a free string here; nothing in the cmdlet checks it against the model
        /// type being built.
        /// </summary>
        private string _ResourceType;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Backing field for Revision; an int defaults to 0, so without the flag an omitted
        /// -Revision would look the same as -Revision 0.
        /// </summary>
        private int _Revision;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        /// <summary>
        /// Example: calling with -Revision 0 sets this flag, so result.Revision is assigned 0;
        /// omitting -Revision leaves the flag false and result.Revision keeps whatever the new
        /// model held after construction.
        /// </summary>
        private bool _RevisionSpecified;
        /// <summary>
        /// Id, like the other strings, is copied verbatim when bound; an empty string still counts
        /// as specified.
        /// </summary>
        private string _Id;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        private bool _IdSpecified;

        /// <summary>
        /// Same copy, validate and emit path as the cmdlet above, with ten guarded assignments, one
        /// per parameter.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ComputeClusterIdfwConfiguration");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.ComputeClusterIdfwConfiguration();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            // Because PowerShell requires -ClusterIdfwEnabled, this flag is set whenever the
            // command runs, so false is copied as deliberately as true.
            if (_ClusterIdfwEnabledSpecified) {
                result.ClusterIdfwEnabled = ClusterIdfwEnabled;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                result.Children = Children;
            }
            if (_MemberSpecified) {
                result.Member = Member;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            // Same validation contract as the other cmdlets: any entries produce error records and
            // a terminating ArgumentException, so a Member or other value the model rejects yields
            // no output object.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var vr in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds a Condition; -MemberType, -Value and -Key are mandatory, while the other eleven
    /// parameters, including the Operator and ScopeOperator enums, are optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Condition", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.Condition))]
    public class InitializeCondition : PSCmdlet {
        /// <summary>
        /// Operator and ScopeOperator are enum-typed yet optional; their flags are what keep the
        /// model's defaults when a caller sets only the mandatory key, member type and value.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.Condition.OperatorEnum _Operator;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.Condition.OperatorEnum Operator {
            get { return _Operator; }
            set { _Operator = value; _OperatorSpecified = true; }
        }

        private bool _OperatorSpecified;
        private string _Description;
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private bool _DescriptionSpecified;
        /// <summary>
        /// Exclude takes a whole ExcludedMembersList object built elsewhere; the cmdlet only
        /// forwards it.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.ExcludedMembersList _Exclude;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.ExcludedMembersList Exclude {
            get { return _Exclude; }
            set { _Exclude = value; _ExcludeSpecified = true; }
        }

        private bool _ExcludeSpecified;
        private global::EvteTo.Bindings.Nsx.Policy.Model.Condition.ScopeOperatorEnum _ScopeOperator;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.Condition.ScopeOperatorEnum ScopeOperator {
            get { return _ScopeOperator; }
            set { _ScopeOperator = value; _ScopeOperatorSpecified = true; }
        }

        private bool _ScopeOperatorSpecified;
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private bool _SelfSpecified;
        private string _DisplayName;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private bool _DisplayNameSpecified;
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private bool _ChildrenSpecified;
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private bool _TagsSpecified;
        private string _ResourceType;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private bool _ResourceTypeSpecified;
        private int _Revision;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private bool _RevisionSpecified;
        /// <summary>
        /// MemberType, Key and Value are the three parameters PowerShell insists on here, so their
        /// flags are set on every run while the rest depend on the call.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.Condition.MemberTypeEnum _MemberType;
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.Condition.MemberTypeEnum MemberType {
            get { return _MemberType; }
            set { _MemberType = value; _MemberTypeSpecified = true; }
        }

        private bool _MemberTypeSpecified;
        /// <summary>
        /// Value is a plain string; any agreement between it and the chosen Key or MemberType is
        /// left to Validate.
        /// </summary>
        private string _Value;
        [Parameter(Mandatory = true)]
        public string Value {
            get { return _Value; }
            set { _Value = value; _ValueSpecified = true; }
        }

        private bool _ValueSpecified;
        private string _Id;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        private bool _IdSpecified;
        /// <summary>
        /// Enum backing field for the mandatory -Key; PowerShell converts the argument to a KeyEnum
        /// member before this setter runs, so an unknown name fails at parameter binding rather
        /// than in Validate.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.Condition.KeyEnum _Key;
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.Condition.KeyEnum Key {
            get { return _Key; }
            set { _Key = value; _KeySpecified = true; }
        }

        private bool _KeySpecified;

        /// <summary>
        /// Fourteen guarded copies, one per parameter, followed by the shared validation step.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Condition");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.Condition();
            if (_OperatorSpecified) {
                result.Operator = Operator;
            }
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_ExcludeSpecified) {
                result.Exclude = Exclude;
            }
            if (_ScopeOperatorSpecified) {
                result.ScopeOperator = ScopeOperator;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                result.Children = Children;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_MemberTypeSpecified) {
                result.MemberType = MemberType;
            }
            if (_ValueSpecified) {
                result.Value = Value;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_KeySpecified) {
                result.Key = Key;
            }
            // Validate sees all fourteen properties at once, so rules linking Key, MemberType,
            // Operator and Value can be checked together before anything is emitted.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var vr in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds a ConditionalValueConstraintExpression; -Operator and -ValueConstraint are mandatory,
    /// and the right-hand side can be given as RhsValue strings, as a typed RhsValueWithType, or as
    /// both.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ConditionalValueConstraintExpression", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ConditionalValueConstraintExpression))]
    public class InitializeConditionalValueConstraintExpression : PSCmdlet {
        /// <summary>
        /// Mandatory enum parameter; PowerShell must bind it, so its flag is always set when
        /// ProcessRecord runs.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.ConditionalValueConstraintExpression.OperatorEnum _Operator;
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.ConditionalValueConstraintExpression.OperatorEnum Operator {
            get { return _Operator; }
            set { _Operator = value; _OperatorSpecified = true; }
        }

        private bool _OperatorSpecified;
        /// <summary>
        /// Typed right-hand side as a ConstraintValue; optional, so it stays unset on the model
        /// unless passed.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue _RhsValueWithType;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue RhsValueWithType {
            get { return _RhsValueWithType; }
            set { _RhsValueWithType = value; _RhsValueWithTypeSpecified = true; }
        }

        private bool _RhsValueWithTypeSpecified;
        /// <summary>
        /// Nested ValueConstraintExpression that this expression wraps; mandatory, and forwarded
        /// without inspection.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.ValueConstraintExpression _ValueConstraint;
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.ValueConstraintExpression ValueConstraint {
            get { return _ValueConstraint; }
            set { _ValueConstraint = value; _ValueConstraintSpecified = true; }
        }

        private bool _ValueConstraintSpecified;
        /// <summary>
        /// Right-hand side as a list of strings; an empty list given explicitly is still copied.
        /// </summary>
        private List<string> _RhsValue;
        [Parameter(Mandatory = false)]
        public List<string> RhsValue {
            get { return _RhsValue; }
            set { _RhsValue = value; _RhsValueSpecified = true; }
        }

        private bool _RhsValueSpecified;

        /// <summary>
        /// Assigns in a different order from the declarations: ValueConstraint, RhsValue,
        /// RhsValueWithType, then Operator. Each assignment depends only on its own flag, so the
        /// same set of values is copied whatever the order.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConditionalValueConstraintExpression");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.ConditionalValueConstraintExpression();
            if (_ValueConstraintSpecified) {
                result.ValueConstraint = ValueConstraint;
            }
            // When both right-hand-side parameters are bound, the cmdlet copies each one and
            // leaves it to Validate to accept or reject the combination.
            if (_RhsValueSpecified) {
                result.RhsValue = RhsValue;
            }
            if (_RhsValueWithTypeSpecified) {
                result.RhsValueWithType = RhsValueWithType;
            }
            if (_OperatorSpecified) {
                result.Operator = Operator;
            }
            // Shared validation step; a rejected expression produces error records and a
            // terminating ArgumentException instead of output.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var vr in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds a ConfigOnboardingConflictRequest with only an optional -Suffix, so calling it with
    /// no arguments still constructs and validates an object with nothing copied.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ConfigOnboardingConflictRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ConfigOnboardingConflictRequest))]
    public class InitializeConfigOnboardingConflictRequest : PSCmdlet {
        /// <summary>
        /// Backing field for Suffix; its flag separates "not passed" from an explicit empty string.
        /// </summary>
        private string _Suffix;
        [Parameter(Mandatory = false)]
        public string Suffix {
            get { return _Suffix; }
            set { _Suffix = value; _SuffixSpecified = true; }
        }

        private bool _SuffixSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConfigOnboardingConflictRequest");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.ConfigOnboardingConflictRequest();
            // An empty string passed as -Suffix still sets the flag and is copied, since the flag
            // tracks binding, not content.
            if (_SuffixSpecified) {
                result.Suffix = Suffix;
            }
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var vr in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Same shape as the previous cmdlet, but it constructs and validates a ConfigOnboardingRequest
    /// instead.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ConfigOnboardingRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ConfigOnboardingRequest))]
    public class InitializeConfigOnboardingRequest : PSCmdlet {
        private string _Suffix;
        [Parameter(Mandatory = false)]
        public string Suffix {
            get { return _Suffix; }
            set { _Suffix = value; _SuffixSpecified = true; }
        }

        private bool _SuffixSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConfigOnboardingRequest");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.ConfigOnboardingRequest();
            if (_SuffixSpecified) {
                result.Suffix = Suffix;
            }
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var vr in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds a ConjunctionOperator; only -ConjunctionOperator is mandatory, alongside eight
    /// optional resource fields such as Description, Tags and Revision.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ConjunctionOperator", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ConjunctionOperator))]
    public class InitializeConjunctionOperator : PSCmdlet {
        private string _Description;
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private bool _DescriptionSpecified;
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private bool _SelfSpecified;
        private string _DisplayName;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private bool _DisplayNameSpecified;
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private bool _ChildrenSpecified;
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private bool _TagsSpecified;
        private string _ResourceType;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private bool _ResourceTypeSpecified;
        private int _Revision;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private bool _RevisionSpecified;
        /// <summary>
        /// Backing field for the mandatory enum parameter, which PowerShell converts to a
        /// ConjunctionOperatorEnum member during binding.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.ConjunctionOperator.ConjunctionOperatorEnum _ConjunctionOperator;
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.ConjunctionOperator.ConjunctionOperatorEnum ConjunctionOperator {
            get { return _ConjunctionOperator; }
            set { _ConjunctionOperator = value; _ConjunctionOperatorSpecified = true; }
        }

        private bool _ConjunctionOperatorSpecified;
        private string _Id;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        private bool _IdSpecified;

        /// <summary>
        /// Nine guarded copies, then the shared validation; the enum value is mandatory, so its
        /// copy always happens, while the eight optional fields depend on the call.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConjunctionOperator");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.ConjunctionOperator();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                result.Children = Children;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_ConjunctionOperatorSpecified) {
                result._ConjunctionOperator = ConjunctionOperator;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var vr in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds a ConnectedVpcListRequestBody; all four parameters are optional: two lists of path
    /// strings and two single VPC strings.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ConnectedVpcListRequestBody", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ConnectedVpcListRequestBody))]
    public class InitializeConnectedVpcListRequestBody : PSCmdlet {
        /// <summary>
        /// List of VPC path strings, forwarded as bound; no parsing or deduplication happens in the
        /// cmdlet.
        /// </summary>
        private List<string> _VpcPaths;
        [Parameter(Mandatory = false)]
        public List<string> VpcPaths {
            get { return _VpcPaths; }
            set { _VpcPaths = value; _VpcPathsSpecified = true; }
        }

        private bool _VpcPathsSpecified;
        /// <summary>
        /// List of connectivity policy path strings, handled exactly like VpcPaths.
        /// </summary>
        private List<string> _ConnectivityPolicyPaths;
        [Parameter(Mandatory = false)]
        public List<string> ConnectivityPolicyPaths {
            get { return _ConnectivityPolicyPaths; }
            set { _ConnectivityPolicyPaths = value; _ConnectivityPolicyPathsSpecified = true; }
        }

        private bool _ConnectivityPolicyPathsSpecified;
        /// <summary>
        /// ConnectedToVpc and DisconnectedFromVpc are independent optional strings; the cmdlet
        /// neither requires one nor forbids both.
        /// </summary>
        private string _ConnectedToVpc;
        [Parameter(Mandatory = false)]
        public string ConnectedToVpc {
            get { return _ConnectedToVpc; }
            set { _ConnectedToVpc = value; _ConnectedToVpcSpecified = true; }
        }

        private bool _ConnectedToVpcSpecified;
        private string _DisconnectedFromVpc;
        [Parameter(Mandatory = false)]
        public string DisconnectedFromVpc {
            get { return _DisconnectedFromVpc; }
            set { _DisconnectedFromVpc = value; _DisconnectedFromVpcSpecified = true; }
        }

        private bool _DisconnectedFromVpcSpecified;

        /// <summary>
        /// Copies in the order ConnectedToVpc, ConnectivityPolicyPaths, VpcPaths,
        /// DisconnectedFromVpc; each copy is gated only by its own flag.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConnectedVpcListRequestBody");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.ConnectedVpcListRequestBody();
            if (_ConnectedToVpcSpecified) {
                result.ConnectedToVpc = ConnectedToVpc;
            }
            if (_ConnectivityPolicyPathsSpecified) {
                result.ConnectivityPolicyPaths = ConnectivityPolicyPaths;
            }
            if (_VpcPathsSpecified) {
                result.VpcPaths = VpcPaths;
            }
            if (_DisconnectedFromVpcSpecified) {
                result.DisconnectedFromVpc = DisconnectedFromVpc;
            }
            // With no parameters bound, the model is validated with nothing copied, so Validate
            // alone decides whether an empty request is emitted or rejected.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var vr in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                throw new ArgumentException();
            }
            // Emits the validated request body; nothing is written when the throw above has
            // already ended the command.
            WriteObject(result);
        }
    }
}
