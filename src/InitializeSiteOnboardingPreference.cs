/*
 * Turns optional parameters into a SiteOnboardingPreference model for the pipeline. Each property
 * setter pairs its value with a Specified flag, and ProcessRecord reads those flags to decide
 * which properties to assign on a fresh object. After assignment, the object's own Validate
 * decides the outcome. Any reported problem is written as a separate error before a terminating
 * exception, while a clean result sends the object downstream.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Emits a SiteOnboardingPreference after checking it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SiteOnboardingPreference", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(SiteOnboardingPreference))]
    public class InitializeSiteOnboardingPreference : PSCmdlet {
        private string _Description;
        private bool _DescriptionSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        /// <summary>
        /// This flag is needed because Revision is an int. An explicit -Revision 0 and an omitted
        /// parameter both read 0 through the getter, and only this flag tells them apart.
        /// </summary>
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<Tag> _Tags;
        /// <summary>
        /// A bound Tags counts as given even when the list is empty, and it is still assigned to
        /// the output.
        /// </summary>
        private bool _TagsSpecified;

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
        public SelfResourceLink Self { 
            get { 
                return this._Self; 
            } 
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Worked case: -Revision 0 runs the setter, raises the flag, and later assigns 0 to the
        /// output. Leaving the parameter out skips both steps.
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
        public string Id { 
            get { 
                return this._Id; 
            } 
            set {
                this._Id = value;
                this._IdSpecified = true;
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
        /// The cmdlet binds no parameter from the pipeline, so in a normal call this builds and
        /// emits a single object.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SiteOnboardingPreference");

            // Only properties whose flag is set are written below. Anything else stays as the new
            // object initialises it.
            SiteOnboardingPreference output = new SiteOnboardingPreference();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            // This assignment runs only when -Revision was bound, including an explicit 0.
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            // The output receives the Tags value exactly as bound.
            if (_TagsSpecified) {
                output.Tags = Tags;
            }

            // Validation runs on the finished object, after every flagged property has been
            // assigned.
            var detectsResult = output.Validate();
            if (detectsResult != null && detectsResult.Any()) {
                foreach (var next in detectsResult) {
                    // Each validation problem is written separately, with its message wrapped in
                    // an ArgumentException and the problem object attached as the target.
                    WriteError(new ErrorRecord(new System.ArgumentException(next.ErrorMessage), 
                                               string.Empty, ErrorCategory.InvalidArgument, next));
                }
                // This throw ends the cmdlet once all errors have been reported. Its message is
                // empty, so the diagnostics are in the error records only.
                throw new System.ArgumentException();
            }
            // This line is reached only with no reported problems.
            WriteObject(output);
        }
    }
}
