/*
 * Builds a SegmentConnectionBindingMap model object; VlanTrafficTag and SegmentPath are mandatory
 * and the other parameters are optional. Each setter pairs its value with a Specified flag, and
 * ProcessRecord copies only the flagged values onto a new object before validating it. Validation
 * failures are written as error records and then a terminating exception is thrown; otherwise the
 * object is emitted to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    #region Cmdlet
    /// <summary>
    /// Exposed as Initialize-SegmentConnectionBindingMap, writing SegmentConnectionBindingMap
    /// objects.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SegmentConnectionBindingMap")]
    [OutputType(typeof(SegmentConnectionBindingMap))]
    public class InitializeSegmentConnectionBindingMap : PSCmdlet {
        #region Fields
        /// <summary>
        /// Typed long, so any value in long's range passes binding; this command applies no range
        /// check of its own before Validate.
        /// </summary>
        private long _VlanTrafficTag;
        private bool _VlanTrafficTagSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private string _SegmentPath;
        private bool _SegmentPathSpecified;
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
        #endregion
        #region Properties
        /// <summary>
        /// Mandatory: PowerShell must bind this parameter, prompting for it in an interactive
        /// session, before ProcessRecord runs. Its flag is therefore always true there, and even 0
        /// is copied.
        /// </summary>
        [Parameter(Mandatory=true)]
        public long VlanTrafficTag {
            get {
                return this._VlanTrafficTag;
            }
            set {
                this._VlanTrafficTag = value;
                this._VlanTrafficTagSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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
        /// Mandatory string: PowerShell rejects a null or empty argument for a mandatory parameter
        /// unless that is explicitly allowed, which it is not here.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string SegmentPath {
            get {
                return this._SegmentPath;
            }
            set {
                this._SegmentPath = value;
                this._SegmentPathSpecified = true;
            }
        }

        /// <summary>
        /// Optional parameters follow the usual pattern: the flag is set only when the caller binds
        /// the parameter, and only then is the value copied.
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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
        /// The flag separates -Revision 0 from an omitted Revision, since both leave the field at
        /// 0.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs once per invocation, as no parameter accepts pipeline input. It builds the object,
        /// copies values, validates, and then writes the object or stops.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentConnectionBindingMap");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.SegmentConnectionBindingMap();
            // The guards for the two mandatory parameters always pass, because binding has set
            // them; the remaining guards depend on what the caller supplied.
            if (_VlanTrafficTagSpecified) {
                output.VlanTrafficTag = VlanTrafficTag;
            }
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_SegmentPathSpecified) {
                output.SegmentPath = SegmentPath;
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
            // Validation covers the whole assembled object. A null or empty result means the
            // object is accepted.
            var validationResult = output.Validate();
            if (validationResult != null && validationResult.Count() > 0) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResult) {
                    // Each failure becomes an InvalidArgument error record with the failing result
                    // as its target object, so every problem is listed.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The throw follows all the error records and stops the command before the invalid
                // object can be written.
                throw new ArgumentException();
            }
            // Emits the validated binding map to the pipeline.
            WriteObject(output);
        }
    }
    #endregion
}
