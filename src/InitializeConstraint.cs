/*
 * Builds a Constraint model from fourteen optional cmdlet parameters and emits it once it
 * validates. Each property setter records that its parameter was bound, and ProcessRecord copies
 * exactly the bound ones onto a fresh Constraint, so omitted fields keep the model's own initial
 * values. Target and expression each come in a singular and a list form (Target/Targets,
 * ConstraintExpression/ConstraintExpressions). The two forms are copied independently, and any
 * rule between them is left to Validate. Failed validation reports every result as an error and
 * then throws.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "Constraint")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Constraint))]
    public class InitializeConstraint : PSCmdlet
    {
        private string _Description;
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private bool _DescriptionSpecified;
        private string _Message;
        [Parameter(Mandatory = false)]
        public string Message {
            get { return _Message; }
            set { _Message = value; _MessageSpecified = true; }
        }
        private bool _MessageSpecified;
        /// <summary>
        /// An enum is a value type, so without _TargetOwnerTypeSpecified an omitted parameter would
        /// look the same as its default member.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Constraint.TargetOwnerTypeEnum _TargetOwnerType;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Constraint.TargetOwnerTypeEnum TargetOwnerType {
            get { return _TargetOwnerType; }
            set { _TargetOwnerType = value; _TargetOwnerTypeSpecified = true; }
        }
        private bool _TargetOwnerTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private bool _SelfSpecified;
        /// <summary>
        /// Target and Targets are separate parameters, and supplying both copies both.
        /// InitializeConstraintTarget in this document emits ConstraintTarget objects of the type
        /// these parameters take.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.ConstraintTarget _Target;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ConstraintTarget Target {
            get { return _Target; }
            set { _Target = value; _TargetSpecified = true; }
        }
        private bool _TargetSpecified;
        private string _DisplayName;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private bool _TagsSpecified;
        /// <summary>
        /// Like Target, the single expression and the ConstraintExpressions list are bound and
        /// copied independently. InitializeConstraintExpression in this document produces objects
        /// of this type.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.ConstraintExpression _ConstraintExpression;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ConstraintExpression ConstraintExpression {
            get { return _ConstraintExpression; }
            set { _ConstraintExpression = value; _ConstraintExpressionSpecified = true; }
        }
        private bool _ConstraintExpressionSpecified;
        private string _ResourceType;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private bool _ResourceTypeSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ConstraintTarget> _Targets;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ConstraintTarget> Targets {
            get { return _Targets; }
            set { _Targets = value; _TargetsSpecified = true; }
        }
        private bool _TargetsSpecified;
        /// <summary>
        /// Tracked by a flag so that only an explicit -Revision, including 0, is written to the
        /// model.
        /// </summary>
        private int _Revision;
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private bool _RevisionSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ConstraintExpression> _ConstraintExpressions;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ConstraintExpression> ConstraintExpressions {
            get { return _ConstraintExpressions; }
            set { _ConstraintExpressions = value; _ConstraintExpressionsSpecified = true; }
        }
        /// <summary>
        /// Set only by the ConstraintExpressions setter. An omitted list leaves the model's list as
        /// it is rather than replacing it with null.
        /// </summary>
        private bool _ConstraintExpressionsSpecified;
        private string _Id;
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private bool _IdSpecified;
        /// <summary>
        /// Example: with -Message m -Targets t1,t2 only the Message and Targets branches run, and
        /// Target, ConstraintExpression and the rest stay as new Constraint() left them.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Constraint");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.Constraint();
            // Each branch tests the flag, not the value, so a parameter bound to $null or an empty
            // string is still copied.
            if(_DescriptionSpecified)
            {
                outObject.Description = Description;
            }
            if(_MessageSpecified)
            {
                outObject.Message = Message;
            }
            if(_TargetOwnerTypeSpecified)
            {
                outObject.TargetOwnerType = TargetOwnerType;
            }
            if(_SelfSpecified)
            {
                outObject.Self = Self;
            }
            if(_TargetSpecified)
            {
                outObject.Target = Target;
            }
            if(_DisplayNameSpecified)
            {
                outObject.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified)
            {
                outObject.Children = Children;
            }
            if(_TagsSpecified)
            {
                outObject.Tags = Tags;
            }
            if(_ConstraintExpressionSpecified)
            {
                outObject.ConstraintExpression = ConstraintExpression;
            }
            if(_ResourceTypeSpecified)
            {
                outObject.ResourceType = ResourceType;
            }
            if(_TargetsSpecified)
            {
                outObject.Targets = Targets;
            }
            if(_RevisionSpecified)
            {
                outObject.Revision = Revision;
            }
            if(_ConstraintExpressionsSpecified)
            {
                outObject.ConstraintExpressions = ConstraintExpressions;
            }
            if(_IdSpecified)
            {
                outObject.Id = Id;
            }

            // A null result is treated like an empty one.
            var validationResults = outObject.Validate();
            // Validation happens once, after all copies, on the assembled object. Each reported
            // result becomes an ErrorRecord with category InvalidArgument and the result as
            // target.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Throwing after the loop rather than inside it lets every validation message be
                // written before the terminating error ends the cmdlet.
                throw new System.ArgumentException();
            }
            // Only reached when validation returned null or no results, and outputs the single
            // Constraint for this record.
            WriteObject(outObject);
        }
    }
} //EvteTo.Sdk.Nsx.Policy.Initialize.Model
