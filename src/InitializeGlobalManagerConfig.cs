/*
 * Builds a GlobalManagerConfig model from optional PowerShell parameters and writes it to the
 * pipeline after it passes the model's Validate check. Property setters record which parameters
 * were bound, and ProcessRecord copies just those onto a new model. The RtepConfig parameter takes
 * a GmRtepConfig object, such as the one Initialize-GmRtepConfig emits, so the two cmdlets can be
 * chained. Validation failures are written as errors one by one, followed by a terminating
 * exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;

    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Every parameter here is optional, so the cmdlet can be run with no arguments and yields a
    /// model holding only its constructor defaults, provided Validate accepts that.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GlobalManagerConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GlobalManagerConfig))]
    public class InitializeGlobalManagerConfig : PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// Set to true only by the Description setter. ProcessRecord reads it to decide whether
        /// Description is copied.
        /// </summary>
        private bool _DescriptionSpecified = false;
        private SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        /// <summary>
        /// Holds a whole nested GmRtepConfig object. It is assigned as given, and any checks on its
        /// contents come from the model's Validate call.
        /// </summary>
        private GmRtepConfig _RtepConfig;
        private bool _RtepConfigSpecified = false;
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
        private List<Tag> _Tags;
        private bool _TagsSpecified = false;
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        /// <summary>
        /// Stored as int, so PowerShell converts the argument during binding. A non-numeric value
        /// fails there, before ProcessRecord runs.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified = false;
        private string _Id;
        private bool _IdSpecified = false;


        [Parameter(Mandatory = false)]
        public string Description { 
            get { return this._Description; }
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { 
            get { return this._Self; }
            set { this._Self = value; this._SelfSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public GmRtepConfig RtepConfig { 
            get { return this._RtepConfig; }
            set { this._RtepConfig = value; this._RtepConfigSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName { 
            get { return this._DisplayName; }
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children { 
            get { return this._Children; }
            set { this._Children = value; this._ChildrenSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags { 
            get { return this._Tags; }
            set { this._Tags = value; this._TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType { 
            get { return this._ResourceType; }
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public int Revision { 
            get { return this._Revision; }
            set { this._Revision = value; this._RevisionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id { 
            get { return this._Id; }
            set { this._Id = value; this._IdSpecified = true; }
        }

        protected override void ProcessRecord() 
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GlobalManagerConfig");

            GlobalManagerConfig result = new GlobalManagerConfig();
            // Only parameters the caller actually supplied are transferred. An unbound Revision,
            // for example, is not written as 0.
            if (_DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (_SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (_RtepConfigSpecified)
            {
                result.RtepConfig = this.RtepConfig;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = this.Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (_IdSpecified)
            {
                result.Id = this.Id;
            }
            // Validate runs once on the fully assembled model, after every copy step above.
            IEnumerable<IValidationResult> results = result.Validate();

            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results)
                {
                    // Failures are reported as non-terminating InvalidArgument errors whose target
                    // is the validation result itself. This lets the caller see every failure, not
                    // just the first.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Ends the cmdlet after all errors are written, so the pipeline receives no
                // GlobalManagerConfig when validation fails.
                throw new ArgumentException();
            }

            // Only a model that passed validation, or whose Validate returned null, is emitted.
            this.WriteObject(result);
        }
    }
}
