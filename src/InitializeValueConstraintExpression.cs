namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds a ValueConstraintExpression, validates it and emits it.
    /// </summary>
    [Cmdlet("Initialize", "ValueConstraintExpression", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ValueConstraintExpression))]
    public class InitializeValueConstraintExpression : PSCmdlet {

        /// <summary>
        /// note down the type of constraint.
        /// </summary>
        [Parameter(Mandatory = true)]
        public ValueConstraintExpression.OperatorEnum Operator
        {
            get { return _Operator; }
            set {
                _Operator = value;
                _OperatorSpecified = true;
            }
        }
        private ValueConstraintExpression.OperatorEnum _Operator;
        private bool _OperatorSpecified;
        
        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        
        /// <summary>
        /// Provide the constraint value expected. For example, for the members path '/some/path/others' of a group, the value constraint is EQUALS '/some/path'. Syntax: PATH ':' /path-expression.  Use /infra (for infra domain) to set subtree of the infra domain or /global-infra or /orgs/&lt;org-id&gt;/projects/&lt;project-id&gt; for other domains. PATH is case-insensitive and supports multiple "/path-expression" to indicate the same resource type but from different sub-trees within the domain. Use with Equals and NotEquals operators only. Type of this property is deprecated, use valuesWithType instead.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Values
        {
            get { return _Values; }
            set {
                _Values = value;
                _ValuesSpecified = true;
            }
        }
        private System.Collections.Generic.List<string> _Values;
        private bool _ValuesSpecified;
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        
        /// <summary>
        /// This is the unique identifier of a resource instance. Client can set this ID while creating the instance. Once set, it cannot be modified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        
        /// <summary>
        /// Provide the constraint value expected. For example, for the members path '/some/path/others' of a group, the value constraint is EQUALS '/some/path'. Syntax: PATH ':' /path-expression.  Use /infra (for infra domain) to set subtree of the infra domain or /global-infra or /orgs/&lt;org-id&gt;/projects/&lt;project-id&gt; for other domains. PATH is case-insensitive and supports multiple "/path-expression" to indicate the same resource type but from different sub-trees within the domain.
        /// </summary>
        [Parameter(Mandatory = false)]
        public ConstraintValue ValuesWithType
        {
            get { return _ValuesWithType; }
            set {
                _ValuesWithType = value;
                _ValuesWithTypeSpecified = true;
            }
        }
        private ConstraintValue _ValuesWithType;
        private bool _ValuesWithTypeSpecified;
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        
        /// <summary>
        /// Validation sees the object as built here. Any failure it reports stops the cmdlet
        /// before output.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ValueConstraintExpression");
            ValueConstraintExpression result = new ValueConstraintExpression();
            if (_OperatorSpecified) {
                result.Operator = Operator;
            }
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_ValuesSpecified) {
                result.Values = Values;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_ValuesWithTypeSpecified) {
                result.ValuesWithType = ValuesWithType;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }

            // Validate bindings constraints
            IEnumerable<IValidationResult> results = result.Validate();
            // Null and empty results both count as a pass.
            if (results != null && results.Any()) {
                foreach(IValidationResult res in results) {
                    // One error per failed rule, each with category InvalidArgument and the
                    // failure itself as the target.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }
                // Throwing after the loop keeps every error visible and ensures no object is
                // written.
                throw new ArgumentException();
            }

            WriteObject(result);
        }

    }
}
