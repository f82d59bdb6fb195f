using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvtetoPolicyModel = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Used to initialize EvteTo.Bindings.Nsx.Policy.Model.Group.
    /// </summary>
    [Cmdlet("Initialize", "Group", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Group))]
    public class InitializeGroup : PSCmdlet {
        /// <summary>
        /// Each parameter pairs a backing field with a Specified flag that only its setter sets.
        /// This separates an omitted parameter from one passed with a default such as 0 or null.
        /// </summary>
        private List<EvtetoPolicyModel.Expression> _ExtendedExpression;
        private bool _ExtendedExpressionSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private EvtetoPolicyModel.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvtetoPolicyModel.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvtetoPolicyModel.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// An omitted Revision reads 0, and only _RevisionSpecified shows whether 0 was actually
        /// passed.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Holds a list of enum values, so several group types can be given in one call.
        /// </summary>
        private List<EvtetoPolicyModel.Group.GroupTypeEnum> _GroupType;
        private bool _GroupTypeSpecified;
        /// <summary>
        /// The parameter text treats a null Expression and an empty list differently: null selects
        /// nothing and an empty list selects everything. The flag keeps an explicit empty list
        /// distinct from an omitted one.
        /// </summary>
        private List<EvtetoPolicyModel.Expression> _Expression;
        private bool _ExpressionSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Set of expressions which are extended further. Add Custom Data node to expression when expression is a Filter.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.Expression> ExtendedExpression {
            get { return _ExtendedExpression; }
            set { _ExtendedExpression = value; _ExtendedExpressionSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvtetoPolicyModel.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Defines a human readable name for the resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Paths of direct children that replace any previous values set for Children property. To add additional children use POST ?action=add_children.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Defines the original type used to create this subclass. This enables JSON payload for subclasses to be parsed correctly.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        /// <summary>
        /// <para type="description">The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PolicyResources supports optimistic locking. This property must be provided in order for an update to be processed. For read operations, this property is only required inside the container or member expression. Requests that contain the _revision property but do not match the revision of the targeted member will be rejected.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Set of the group types available in the NSX system.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.Group.GroupTypeEnum> GroupType {
            get { return _GroupType; }
            set { _GroupType = value; _GroupTypeSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Expression can be optionally specified to define the membership. Empty expression (passed as null) does not select any object. Empty expression list selects all objects.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.Expression> Expression {
            get { return _Expression; }
            set { _Expression = value; _ExpressionSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        /// <summary>
        /// Runs once per input record and writes at most one Group.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Group");
            var outValue = new EvteTo.Bindings.Nsx.Policy.Model.Group();
            if (_ExtendedExpressionSpecified) {
                outValue.ExtendedExpression = ExtendedExpression;
            }
            if (_DescriptionSpecified) {
                outValue.Description = Description;
            }
            if (_SelfSpecified) {
                outValue.Self = Self;
            }
            if (_DisplayNameSpecified) {
                outValue.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                outValue.Children = Children;
            }
            if (_TagsSpecified) {
                outValue.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                outValue.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                outValue.Revision = Revision;
            }
            if (_GroupTypeSpecified) {
                outValue.GroupType = GroupType;
            }
            if (_ExpressionSpecified) {
                outValue.Expression = Expression;
            }
            if (_IdSpecified) {
                outValue.Id = Id;
            }
            var valids = outValue.Validate();
            // A null or empty result means the object passed validation.
            if (valids != null && valids.Any()) {
                // Writes every problem before stopping, so one run reports all of them.
                foreach(var valid in valids) {
                    base.WriteError(new ErrorRecord(new ArgumentException(valid.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, valid));
                }
                // Ends the command so the unvalidated object is not written.
                throw new ArgumentException();
            }
            base.WriteObject(outValue);
        }
    }
}
