/*
 * Builds a SiteToLdapServerMapping model from parameters and writes it out once validated, with
 * LdapServers and SitePath enforced at binding. Each setter pairs its value with a flag.
 * ProcessRecord creates a fresh object and assigns only the flagged properties, so omitted
 * optional parameters keep the model's defaults. Validation problems are each reported as an error
 * before a terminating exception, and a clean object is written to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Emits a SiteToLdapServerMapping after validation. LdapServers and SitePath are required at
    /// binding time.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SiteToLdapServerMapping", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(SiteToLdapServerMapping))]
    public class InitializeSiteToLdapServerMapping : PSCmdlet {
        private string _Description;
        private bool _DescriptionSpecified;
        private List<string> _LdapServers;
        /// <summary>
        /// Because LdapServers is mandatory, binding has always raised this flag before
        /// ProcessRecord runs.
        /// </summary>
        private bool _LdapServersSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private string _SitePath;
        /// <summary>
        /// SitePath is also mandatory, so this flag is likewise always set during processing.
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

        /// <summary>
        /// By default, a mandatory list rejects null and an empty collection at binding time, so
        /// the output never receives an empty LdapServers from this parameter.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> LdapServers { 
            get { 
                return this._LdapServers; 
            } 
            set {
                this._LdapServers = value;
                this._LdapServersSpecified = true;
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
        /// The int Revision relies on its flag: -Revision 0 assigns 0, while omitting it leaves the
        /// model's own value.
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
        /// This is a mandatory string. PowerShell prompts for it or fails if it is missing, and
        /// rejects null or an empty string without an allowing attribute.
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
        /// Builds one SiteToLdapServerMapping from the bound parameters and validates it before
        /// emitting it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SiteToLdapServerMapping");

            // A new object is created on each run, so earlier runs cannot affect this result.
            SiteToLdapServerMapping output = new SiteToLdapServerMapping();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            // For this mandatory parameter, the flag check always passes here.
            if (_LdapServersSpecified) {
                output.LdapServers = LdapServers;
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
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            // SitePath is mandatory, so this branch always runs.
            if (_SitePathSpecified) {
                output.SitePath = SitePath;
            }

            // Content checks happen here, beyond PowerShell's presence checks at binding.
            var detectsResult = output.Validate();
            if (detectsResult != null && detectsResult.Any()) {
                foreach (var next in detectsResult) {
                    // Each problem becomes its own non-terminating error with an empty error id
                    // and the problem object as the target.
                    WriteError(new ErrorRecord(new System.ArgumentException(next.ErrorMessage), 
                                               string.Empty, ErrorCategory.InvalidArgument, next));
                }
                // This throw ends the cmdlet after reporting, so an object that failed validation
                // is never written. The exception carries no message of its own.
                throw new System.ArgumentException();
            }
            // This line is reached only when no problems were reported.
            WriteObject(output);
        }
    }
}
