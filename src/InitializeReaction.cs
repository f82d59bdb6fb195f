/*
 * Implements a PowerShell cmdlet that builds one Reaction model object from its bound parameters
 * and writes it to the pipeline. Each parameter setter stores the value and raises a paired flag,
 * and ProcessRecord copies a value onto the model only when its flag is set. Parameters the caller
 * left out therefore keep whatever default the Reaction constructor gives them, instead of being
 * overwritten with null or zero. The finished model is passed to its own Validate method. Any
 * results are reported as errors and the command then fails, so only a model with no validation
 * results is emitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using Action = EvteTo.Bindings.Nsx.Policy.Model.Action;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// The cmdlet is invoked as Initialize-Reaction, and OutputType tells PowerShell that the
    /// objects it writes are Reaction instances.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Reaction")]
    [OutputType(typeof(Reaction))]
    public class InitializeReaction : PSCmdlet
    {
        #region Private Fields

        private string _Description;
        /// <summary>
        /// This flag is set only inside the Description setter, which the parameter binder calls
        /// only when the caller supplies the parameter. Passing -Description $null still sets it,
        /// so null is then copied onto the model on purpose.
        /// </summary>
        private bool _DescriptionSpecified;

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        private List<Event> _Events;
        private bool _EventsSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        private List<Action> _Actions;
        private bool _ActionsSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private int _Revision;
        /// <summary>
        /// For a value type the flag is the only way to tell an omitted -Revision from -Revision 0,
        /// because both leave _Revision at 0.
        /// </summary>
        private bool _RevisionSpecified;

        private string _Id;
        private bool _IdSpecified;

        #endregion Private Fields

        #region Parameters

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                _SelfSpecified = true;
            }
        }

        /// <summary>
        /// Because the parameter is mandatory, PowerShell requires a value before ProcessRecord
        /// runs, so _EventsSpecified is true whenever the model is built.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<Event> Events
        {
            get { return this._Events; }
            set
            {
                this._Events = value;
                _EventsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return this._Children; }
            set
            {
                this._Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// Actions is mandatory as well, so like Events it is always copied onto the model.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<Action> Actions
        {
            get { return this._Actions; }
            set
            {
                this._Actions = value;
                _ActionsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                _IdSpecified = true;
            }
        }

        #endregion Parameters

        /// <summary>
        /// Builds a new Reaction on each call, so a model from one call never carries values into
        /// the next.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Reaction");
            Reaction model = new Reaction();
            if (this._DescriptionSpecified)
            {
                model.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                model.Self = this.Self;
            }
            if (this._EventsSpecified)
            {
                model.Events = this.Events;
            }
            if (this._DisplayNameSpecified)
            {
                model.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                model.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                model.Tags = this.Tags;
            }
            if (this._ActionsSpecified)
            {
                model.Actions = this.Actions;
            }
            if (this._ResourceTypeSpecified)
            {
                model.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                model.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                model.Id = this.Id;
            }
            // A null result from Validate is treated the same as an empty sequence, meaning the
            // model is valid.
            IEnumerable<IValidationResult> validationResults = model.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Every validation result becomes its own non-terminating error. The result's
                // message goes into an ArgumentException, the category is InvalidArgument, the
                // error id is empty, and the result object itself is attached as the target.
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Throwing after all errors have been written turns the failure into a terminating
                // error. WriteObject is then never reached, so a model that failed validation
                // never enters the pipeline.
                throw new ArgumentException();
            }
            // Reached only when validation returned nothing.
            WriteObject(model);
        }
    }    
}
