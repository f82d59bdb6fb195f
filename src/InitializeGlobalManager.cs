/*
 * Builds a GlobalManager model object from PowerShell parameters, validates it and writes it to
 * the pipeline. Each property setter stores the value and raises a matching Specified flag.
 * ProcessRecord then copies only the flagged values onto a fresh model, so parameters the caller
 * never bound keep whatever the model's constructor gives them. The model's own Validate call
 * decides the outcome. Every reported failure becomes an error record, and the cmdlet then stops
 * with an exception instead of emitting the object.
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
    /// Exposed as the Initialize-GlobalManager cmdlet. ConfirmImpact None means PowerShell never
    /// asks for confirmation, since ProcessRecord only constructs and writes an in-memory model.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GlobalManager", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GlobalManager))]
    public class InitializeGlobalManager : PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// Each _XSpecified flag starts false and only the matching property setter sets it. It
        /// therefore records whether PowerShell bound the parameter, not whether the value differs
        /// from its default.
        /// </summary>
        private bool _DescriptionSpecified = false;
        private SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
        private List<Tag> _Tags;
        private bool _TagsSpecified = false;
        private GlobalManager.ModeEnum _Mode;
        private bool _ModeSpecified = false;
        /// <summary>
        /// For value-type parameters the flag is what separates omission from an explicit default.
        /// -FailIfRttExceeded:$false sets the flag and copies false, while leaving the parameter
        /// out copies nothing.
        /// </summary>
        private bool _FailIfRttExceeded;
        private bool _FailIfRttExceededSpecified = false;
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        private int _Revision;
        private bool _RevisionSpecified = false;
        private ulong _MaximumRtt;
        private bool _MaximumRttSpecified = false;
        private string _Id;
        private bool _IdSpecified = false;
        private List<SiteNodeConnectionInfo> _ConnectionInfo;
        private bool _ConnectionInfoSpecified = false;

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

        /// <summary>
        /// Mode is the only mandatory parameter of this cmdlet, so PowerShell binds it, or prompts
        /// for it, before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public GlobalManager.ModeEnum Mode { 
            get { return this._Mode; }
            set { this._Mode = value; this._ModeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool FailIfRttExceeded { 
            get { return this._FailIfRttExceeded; }
            set { this._FailIfRttExceeded = value; this._FailIfRttExceededSpecified = true; }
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

        /// <summary>
        /// Declared ulong, so PowerShell rejects a value such as -1 during parameter binding,
        /// before ProcessRecord is reached.
        /// </summary>
        [Parameter(Mandatory = false)]
        public ulong MaximumRtt { 
            get { return this._MaximumRtt; }
            set { this._MaximumRtt = value; this._MaximumRttSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id { 
            get { return this._Id; }
            set { this._Id = value; this._IdSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public List<SiteNodeConnectionInfo> ConnectionInfo { 
            get { return this._ConnectionInfo; }
            set { this._ConnectionInfo = value; this._ConnectionInfoSpecified = true; }
        }

        protected override void ProcessRecord() 
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GlobalManager");

            GlobalManager result = new GlobalManager();
            // Copying is gated per field so that unbound parameters do not overwrite model
            // defaults with the backing field's C# default (null, 0 or false).
            if (_DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (_SelfSpecified)
            {
                result.Self = this.Self;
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
            // In a normal invocation this flag is already set because Mode is mandatory. The check
            // keeps every field on the same copy-if-bound rule.
            if (_ModeSpecified)
            {
                result.Mode = this.Mode;
            }
            if (_FailIfRttExceededSpecified)
            {
                result.FailIfRttExceeded = this.FailIfRttExceeded;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (_MaximumRttSpecified)
            {
                result.MaximumRtt = this.MaximumRtt;
            }
            if (_IdSpecified)
            {
                result.Id = this.Id;
            }
            if (_ConnectionInfoSpecified)
            {
                result.ConnectionInfo = this.ConnectionInfo;
            }
            // Validation runs only after every bound value is on the model, so rules that span
            // several fields see the complete object.
            IEnumerable<IValidationResult> results = result.Validate();

            // A null result is handled like an empty one: the object counts as valid and is
            // written out.
            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results)
                {
                    // Each failure becomes a non-terminating error with category InvalidArgument,
                    // an empty error ID and the validation result as target object. Callers can
                    // therefore inspect the failing rule through $Error or -ErrorVariable.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Thrown only after all failures have been written, this terminates the cmdlet so
                // no object that failed validation reaches the pipeline.
                throw new ArgumentException();
            }

            // Reached only when validation reported nothing; the populated model is emitted as one
            // pipeline object.
            this.WriteObject(result);
        }
    }
}
