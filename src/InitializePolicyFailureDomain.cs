/*
 * Turns bound PowerShell parameters into one PolicyFailureDomain model object. Each parameter
 * setter stores its value and marks a matching flag, and ProcessRecord transfers a value to the
 * new model only when that flag is set. Unnamed parameters therefore leave the model untouched,
 * and a value equal to its type's default is still sent when named. After filling, the model's
 * Validate result decides the outcome: every reported problem is written as an error and an
 * exception ends the call, or, when nothing is reported, the object goes to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that emits one PolicyFailureDomain. It constructs the object from the bound values,
    /// validates it, and either fails after listing every problem or outputs the object.
    /// </summary>
    [Cmdlet("Initialize", "PolicyFailureDomain", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.PolicyFailureDomain))]
    public class InitializePolicyFailureDomain : PSCmdlet {
        private string _Description;
        private bool _DescriptionSpecified;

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
        private Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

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
        private List<Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }
        private bool _PreferredActiveEdgeServices;
        /// <summary>
        /// For a bool parameter this flag is the only record of intent. Passing
        /// -PreferredActiveEdgeServices $false sets it and copies false, while omitting the
        /// parameter copies nothing at all.
        /// </summary>
        private bool _PreferredActiveEdgeServicesSpecified;

        [Parameter(Mandatory = false)]
        public bool PreferredActiveEdgeServices {
            get {
                return this._PreferredActiveEdgeServices;
            }
            set {
                this._PreferredActiveEdgeServices = value;
                this._PreferredActiveEdgeServicesSpecified = true;
            }
        }
        private List<Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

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
        private int _Revision;
        /// <summary>
        /// Lets an explicit Revision of 0 be copied, while an omitted Revision leaves the model's
        /// own value.
        /// </summary>
        private bool _RevisionSpecified;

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
        private string _Id;
        private bool _IdSpecified;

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
        /// Each step depends only on the flags and values set during binding, which PowerShell
        /// completes before calling this method.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyFailureDomain");
            var resultValue = new Model.PolicyFailureDomain();
            if (_DescriptionSpecified) {
                resultValue.Description = Description;
            }
            if (_SelfSpecified) {
                resultValue.Self = Self;
            }
            if (_DisplayNameSpecified) {
                resultValue.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                resultValue.Children = Children;
            }
            // Testing the flag rather than the value is what lets an explicit false reach the
            // model instead of being mistaken for "not given".
            if (_PreferredActiveEdgeServicesSpecified) {
                resultValue.PreferredActiveEdgeServices = PreferredActiveEdgeServices;
            }
            if (_TagsSpecified) {
                resultValue.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                resultValue.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                resultValue.Revision = Revision;
            }
            if (_IdSpecified) {
                resultValue.Id = Id;
            }
            // A null result counts as "no problems", just like an empty sequence.
            var resultValidation = resultValue.Validate();
            // Example: three failed checks give three error records, all with category
            // InvalidArgument, an empty error id, and the failing validation item attached as
            // target.
            if (resultValidation != null && resultValidation.Any()) {
                foreach (var validation in resultValidation) {
                    WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // The error records above are non-terminating, so without this exception the
                // invalid model would still be written. The exception carries no message of its
                // own; the details are in the records already written.
                throw new ArgumentException();
            }
            // Only a model for which Validate reported nothing gets here and is emitted.
            WriteObject(resultValue);
        }
    }
}
