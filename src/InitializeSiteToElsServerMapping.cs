/*
 * Assembles a SiteToElsServerMapping model from parameters, two of which are mandatory, and emits
 * it after validation. Every setter raises a flag, and ProcessRecord copies only flagged values
 * onto a new object. Unbound optional parameters therefore leave the model's initial values in
 * place. The object's Validate call decides the result: each reported problem becomes an error
 * record followed by a terminating exception, while a clean object is written to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Emits a SiteToElsServerMapping after validation. ElsServers and SitePath must be bound, or
    /// the cmdlet does not run.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SiteToElsServerMapping", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(SiteToElsServerMapping))]
    public class InitializeSiteToElsServerMapping : PSCmdlet {
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private List<string> _ElsServers;
        /// <summary>
        /// Because ElsServers is mandatory, this flag is always set by the time ProcessRecord runs.
        /// </summary>
        private bool _ElsServersSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private string _SitePath;
        /// <summary>
        /// The same holds for SitePath: binding guarantees this flag before processing starts.
        /// </summary>
        private bool _SitePathSpecified;

        [Parameter(Mandatory = false)]
        public string Description { 
            get { 
                return this._Description; 
            } 
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { 
            get { 
                return this._Self; 
            } 
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName { 
            get { 
                return this._DisplayName; 
            } 
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children { 
            get { 
                return this._Children; 
            } 
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags { 
            get { 
                return this._Tags; 
            } 
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>
        /// This is a mandatory list parameter. By default, PowerShell refuses to bind null or an
        /// empty collection to it, and prompts for it or fails if it is missing.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> ElsServers { 
            get { 
                return this._ElsServers; 
            } 
            set {
                this._ElsServers = value;
                this._ElsServersSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType { 
            get { 
                return this._ResourceType; 
            } 
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Revision is an int, so its flag is what tells an explicit 0 apart from an omitted value.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision { 
            get { 
                return this._Revision; 
            } 
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id { 
            get { 
                return this._Id; 
            } 
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// This is a mandatory string parameter. Null and empty strings are rejected at binding
        /// time unless explicitly allowed, which this parameter does not do.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SitePath { 
            get { 
                return this._SitePath; 
            } 
            set {
                this._SitePath = value;
                this._SitePathSpecified = true;
            }
        }

        /// <summary>
        /// Creates one SiteToElsServerMapping, fills it from the bound parameters, and validates it
        /// before emitting it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SiteToElsServerMapping");

            // Each call starts from a new object, so nothing carries over from earlier runs.
            SiteToElsServerMapping output = new SiteToElsServerMapping();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                output.Children = Children;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            // For this mandatory parameter, the check always succeeds once processing starts.
            if (_ElsServersSpecified) {
                output.ElsServers = ElsServers;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            // SitePath, also mandatory, is always assigned here.
            if (_SitePathSpecified) {
                output.SitePath = SitePath;
            }

            // Validate may still reject values that passed PowerShell's binding rules, for example
            // on content rather than presence.
            var detectsResult = output.Validate();
            if (detectsResult != null && detectsResult.Any()) {
                foreach (var next in detectsResult) {
                    // Every problem becomes a separate InvalidArgument error, with its message in
                    // an ArgumentException and the problem object as the target.
                    WriteError(new ErrorRecord(new System.ArgumentException(next.ErrorMessage), 
                                               string.Empty, ErrorCategory.InvalidArgument, next));
                }
                // This bare ArgumentException ends the cmdlet after all errors are written. The
                // details are only in those records.
                throw new System.ArgumentException();
            }
            // Only an object with no reported problems reaches the pipeline.
            WriteObject(output);
        }
    }
}
