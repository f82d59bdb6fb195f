/*
 * Fills a SiteSecuritySetting model from optional parameters and emits it once it passes
 * validation. Each setter stores its value and raises a matching flag. ProcessRecord copies only
 * flagged values onto a fresh object, so omitted parameters leave the model's starting values
 * untouched. Validate then reports any problems. Each one is written as an error before a
 * terminating exception, and otherwise the object is sent down the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Emits a SiteSecuritySetting that has been checked.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SiteSecuritySetting", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(SiteSecuritySetting))]
    public class InitializeSiteSecuritySetting : PSCmdlet {
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        /// <summary>
        /// The Children flag is raised by the setter even when the bound list is empty, so an empty
        /// list is still assigned.
        /// </summary>
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        /// <summary>
        /// Revision is an int, so a bound 0 and an omitted value look the same through the getter.
        /// This flag keeps them apart.
        /// </summary>
        private bool _RevisionSpecified;
        private bool _AirGapped;
        /// <summary>
        /// Likewise for the bool AirGapped: -AirGapped $false sets this flag, so false is assigned
        /// explicitly, whereas leaving the parameter out assigns nothing.
        /// </summary>
        private bool _AirGappedSpecified;
        private string _Id;
        private bool _IdSpecified;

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

        /// <summary>
        /// This parameter is typed as a list of ChildPolicyConfigResource and is copied to the
        /// output unchanged when bound.
        /// </summary>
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

        /// <summary>
        /// AirGapped is a plain bool rather than a switch, so a caller must pass a value, as in
        /// -AirGapped $true.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool AirGapped { 
            get { 
                return this._AirGapped; 
            } 
            set {
                this._AirGapped = value;
                this._AirGappedSpecified = true;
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
        /// Builds one SiteSecuritySetting from whichever parameters were bound, then validates it
        /// before emitting it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SiteSecuritySetting");

            // A new object is made on each run, so values never leak between separate calls.
            SiteSecuritySetting output = new SiteSecuritySetting();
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
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            // Worked case: -Revision 0 raises the flag, so output.Revision is set to 0 here.
            // Without the parameter, this branch is skipped.
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            // This assignment runs for a bound $false as well as $true.
            if (_AirGappedSpecified) {
                output.AirGapped = AirGapped;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }

            // The object is checked only after all flagged properties have been assigned.
            var detectsResult = output.Validate();
            if (detectsResult != null && detectsResult.Any()) {
                foreach (var next in detectsResult) {
                    // Each problem found produces a separate error record in the InvalidArgument
                    // category, with the problem itself as the target.
                    WriteError(new ErrorRecord(new System.ArgumentException(next.ErrorMessage), 
                                               string.Empty, ErrorCategory.InvalidArgument, next));
                }
                // This exception carries no message and ends the cmdlet after the errors are
                // reported, so a failed object is never written.
                throw new System.ArgumentException();
            }
            // This line is reached only when Validate reported nothing.
            WriteObject(output);
        }
    }
}
