/*
 * Assembles a PathExpression model from nine parameters, of which only Paths is mandatory. Each
 * setter marks its value as bound. ProcessRecord copies just the marked values onto a new object,
 * leaving the rest at the model's own initial values. The result goes through the model's Validate
 * and is written to the pipeline only if no messages come back; otherwise each message is reported
 * and the cmdlet throws.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "PathExpression", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.PathExpression))]
    public class InitializePathExpression : PSCmdlet
    {
        /// <summary>
        /// Each parameter follows one pattern: a backing field plus a Specified flag that the
        /// setter raises, so ProcessRecord copies only what was actually bound.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get => _Description; 
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Takes a SelfResourceLink object, so a caller must build that object first and pass it
        /// in.
        /// </summary>
        [Parameter(Mandatory = false)]
        public @EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get => _Self; 
            set { _Self = value; _SelfSpecified = true; }
        }
        private @EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get => _DisplayName; 
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Children takes ChildPolicyConfigResource objects, which lets a nested tree of resources
        /// be attached to this expression.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<@EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get => _Children; 
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private List<@EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// Mandatory, so binding will not complete without a list of paths; the cmdlet itself does
        /// not check how many paths there are or what form they take.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> Paths
        {
            get => _Paths; 
            set { _Paths = value; _PathsSpecified = true; }
        }
        private List<string> _Paths;
        private bool _PathsSpecified;

        [Parameter(Mandatory = false)]
        public List<@EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get => _Tags; 
            set { _Tags = value; _TagsSpecified = true; }
        }
        private List<@EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get => _ResourceType; 
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Int revision: a bound 0 and an unbound value both read 0, and only _RevisionSpecified
        /// keeps an explicit 0 distinct.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get => _Revision; 
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get => _Id; 
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PathExpression");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.PathExpression();
            // Each of the nine copies is guarded by its own flag, so an unbound optional parameter
            // never overwrites the model's initial value with a null or 0.
            if(_DescriptionSpecified)
            {
                VAPIObject.Description = Description;
            }
            if(_SelfSpecified)
            {
                VAPIObject.Self = Self;
            }
            if(_DisplayNameSpecified)
            {
                VAPIObject.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified)
            {
                VAPIObject.Children = Children;
            }
            if(_PathsSpecified)
            {
                VAPIObject.Paths = Paths;
            }
            if(_TagsSpecified)
            {
                VAPIObject.Tags = Tags;
            }
            if(_ResourceTypeSpecified)
            {
                VAPIObject.ResourceType = ResourceType;
            }
            if(_RevisionSpecified)
            {
                // Unlike the config cmdlet's integers, Revision is assigned directly without a
                // Nullable wrapper.
                VAPIObject.Revision = Revision;
            }
            if(_IdSpecified)
            {
                VAPIObject.Id = Id;
            }
            // Any rules the model enforces on required fields such as Paths are checked against
            // the object as built above.
            var validationResults = VAPIObject.Validate();
            // Any validation result stops the call; nothing is written to the pipeline unless the
            // list is null or empty.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(VAPIObject);
        }
    }
}
