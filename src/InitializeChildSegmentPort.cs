/*
 * Builds NSX Policy "Child" wrapper model objects from PowerShell parameters, with one cmdlet per
 * wrapper type and every cmdlet following the same pattern. Each parameter property stores its
 * value in a backing field, and its setter raises a matching Specified flag, so ProcessRecord can
 * tell a parameter that was bound, even to null, false or zero, from one that was left out.
 * ProcessRecord creates a new model object and copies across only the flagged parameters. It then
 * runs the model's Validate and either writes the object to the pipeline or reports each
 * validation failure and stops with an exception. The cmdlet classes share no state.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;

using Newtonsoft.Json;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed to PowerShell as Initialize-ChildSegmentPort. Its ProcessRecord only builds,
    /// validates and emits a ChildSegmentPort, and ConfirmImpact.None means PowerShell never raises
    /// a confirmation prompt for it.
    /// </summary>
    [Cmdlet("Initialize", "ChildSegmentPort", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSegmentPort))]
    public class InitializeChildSegmentPort : PSCmdlet
    {
        /// <summary>
        /// Every parameter in this class uses a field pair like this one. The first field holds the
        /// value, and the Specified flag records that the setter ran at all. ProcessRecord tests
        /// the flag, not the value, so passing -Description $null still counts as supplied and
        /// writes null onto the model.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            // The flag is raised by any assignment, including the one made by PowerShell's
            // parameter binder. Nothing in the class ever clears it again.
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// A plain bool cannot tell "passed as false" from "not passed", so the flag makes that
        /// distinction. Passing -MarkForOverride $false copies false onto the model, while omitting
        /// the parameter leaves whatever the new model object started with.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return this._MarkForOverride; }
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private SegmentPort _SegmentPort;
        private bool _SegmentPortSpecified;

        /// <summary>
        /// Mandatory, so when the class runs as a command PowerShell prompts for or rejects a
        /// missing SegmentPort before ProcessRecord runs, and by default it refuses a null
        /// argument. Its Specified flag is therefore already set when the copy step reaches it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public SegmentPort SegmentPort
        {
            get { return this._SegmentPort; }
            set
            {
                this._SegmentPort = value;
                this._SegmentPortSpecified = true;
            }
        }

        /// <summary>
        /// Revision is an int whose field starts at 0, so the flag is what makes an explicit zero
        /// count. For example, -Revision 0 assigns 0 to output.Revision, while leaving it out skips
        /// the assignment entirely.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// An empty list still raises the flag, so -Tags @() is assigned to the model rather than
        /// skipped.
        /// </summary>
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// The model object is built only here, after PowerShell has bound the parameters. Each
        /// call emits at most one ChildSegmentPort, and a call that fails validation emits none.
        /// </summary>
        protected override void ProcessRecord() {
            // The debug trace appears only when debug output is enabled, for instance with -Debug,
            // so normal runs show nothing from it.
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentPort");

            // Because the object starts fresh, any property not copied below keeps the value the
            // model's constructor gave it.
            ChildSegmentPort output = new ChildSegmentPort();
            // Each copy is guarded by its flag rather than by a null or default check. Explicit
            // nulls, false and 0 therefore reach the model, while omitted parameters are never
            // touched.
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                output.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                output.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_SegmentPortSpecified) {
                output.SegmentPort = SegmentPort;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                output.MarkedForDelete = MarkedForDelete;
            }

            // Validation runs only after every specified parameter has been copied, so any rule
            // checks the assembled object. A null or empty result is treated as success.
            IEnumerable<IValidationResult> validationResult = output.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult) {
                    // Each failure becomes its own non-terminating error record with category
                    // InvalidArgument, an empty error id and the validation result as target
                    // object. The caller therefore sees every problem, not just the first.
                    base.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing after all records are written stops the command, so WriteObject is
                // never reached and no object that failed validation enters the pipeline. The
                // exception is built without a message of its own; the details live in the error
                // records above.
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or nothing, so every object written here
            // has passed the model's own checks.
            base.WriteObject(output);
        }
    }

    /// <summary>
    /// Exposed as Initialize-ChildSegmentQoSProfileBindingMap. It follows the same pattern as the
    /// cmdlet above with the same ten optional parameters, and only the mandatory wrapped object
    /// differs, here a SegmentQoSProfileBindingMap.
    /// </summary>
    [Cmdlet("Initialize", "ChildSegmentQoSProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSegmentQoSProfileBindingMap))]
    public class InitializeChildSegmentQoSProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// Same value-plus-flag pair as in every cmdlet here. The flag, not the string, decides
        /// whether Description is copied, so an empty or null string passed explicitly is still
        /// assigned.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// Without the flag, an explicit false would look the same as an omitted parameter, and the
        /// model would keep its initial value instead of the false that was asked for.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return this._MarkForOverride; }
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Stays at 0 with its flag false until bound. Only a bound value, zero included, is
        /// written to the output's Revision.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private SegmentQoSProfileBindingMap _SegmentQoSProfileBindingMap;
        private bool _SegmentQoSProfileBindingMapSpecified;

        /// <summary>
        /// Required by PowerShell's binder, so a missing or null SegmentQoSProfileBindingMap is
        /// rejected before ProcessRecord runs. The guarded copy for it below therefore always finds
        /// its flag set when run as a command.
        /// </summary>
        [Parameter(Mandatory = true)]
        public SegmentQoSProfileBindingMap SegmentQoSProfileBindingMap
        {
            get { return this._SegmentQoSProfileBindingMap; }
            set
            {
                this._SegmentQoSProfileBindingMap = value;
                this._SegmentQoSProfileBindingMapSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Builds one ChildSegmentQoSProfileBindingMap per call: it creates the object, copies the
        /// flagged parameters, validates, and then either emits the object or fails.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentQoSProfileBindingMap");

            // Unflagged parameters are skipped below, so this object's constructor defaults are
            // what they end up with.
            ChildSegmentQoSProfileBindingMap output = new ChildSegmentQoSProfileBindingMap();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                output.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                output.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            // The wrapped binding map is assigned as passed in. Its own contents are checked only
            // through whatever the outer object's Validate covers.
            if (_SegmentQoSProfileBindingMapSpecified) {
                output.SegmentQoSProfileBindingMap = SegmentQoSProfileBindingMap;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                output.MarkedForDelete = MarkedForDelete;
            }

            // The result is checked for both null and emptiness, so a validator that returns
            // either one lets the object through.
            IEnumerable<IValidationResult> validationResult = output.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult) {
                    // One error record per result. Its target object is the validation result
                    // itself, which lets a caller inspect which rule failed.
                    base.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Converts the collected non-terminating errors into a terminating failure, so the
                // object built above is discarded and never written.
                throw new ArgumentException();
            }

            base.WriteObject(output);
        }
    }

    /// <summary>
    /// Exposed as Initialize-ChildSegmentRealTimeEthProfileBindingMap. It has the same optional
    /// parameters and flow as the other cmdlets in this namespace, with a mandatory
    /// SegmentRealTimeEthProfileBindingMap as the wrapped object.
    /// </summary>
    [Cmdlet("Initialize", "ChildSegmentRealTimeEthProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSegmentRealTimeEthProfileBindingMap))]
    public class InitializeChildSegmentRealTimeEthProfileBindingMap : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// Flagged separately from its value so that passing false is honoured rather than treated
        /// as absence.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return this._MarkForOverride; }
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// A bound -Revision 0 sets the flag and is copied, whereas an unbound Revision leaves the
        /// model untouched even though this field also reads 0.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        private SegmentRealTimeEthProfileBindingMap _SegmentRealTimeEthProfileBindingMap;
        private bool _SegmentRealTimeEthProfileBindingMapSpecified;

        /// <summary>
        /// Mandatory, so PowerShell's binder supplies or rejects this value before ProcessRecord,
        /// and it refuses null by default.
        /// </summary>
        [Parameter(Mandatory = true)]
        public SegmentRealTimeEthProfileBindingMap SegmentRealTimeEthProfileBindingMap
        {
            get { return this._SegmentRealTimeEthProfileBindingMap; }
            set
            {
                this._SegmentRealTimeEthProfileBindingMap = value;
                this._SegmentRealTimeEthProfileBindingMapSpecified = true;
            }
        }

        /// <summary>
        /// Tags keeps its flag even when the bound list is empty, so an empty list replaces the
        /// model's initial value instead of being ignored.
        /// </summary>
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Runs after binding and produces at most one ChildSegmentRealTimeEthProfileBindingMap.
        /// Validation failure writes errors and throws instead.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentRealTimeEthProfileBindingMap");

            // Fresh instance per call, so nothing from an earlier call can leak into this one
            // through the output object.
            ChildSegmentRealTimeEthProfileBindingMap output = new ChildSegmentRealTimeEthProfileBindingMap();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                output.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                output.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            // Guarded like the optional parameters even though the parameter is mandatory. Under
            // command binding its flag is set, so this assignment runs.
            if (_SegmentRealTimeEthProfileBindingMapSpecified) {
                output.SegmentRealTimeEthProfileBindingMap = SegmentRealTimeEthProfileBindingMap;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                output.MarkedForDelete = MarkedForDelete;
            }

            // Validate sees the object only after all specified properties are in place. Returning
            // null or an empty sequence counts as passing.
            IEnumerable<IValidationResult> validationResult = output.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult) {
                    // Reports each failed rule separately under InvalidArgument, with its own
                    // message and the failing result attached as target.
                    base.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Terminates the command after every error has been written, which keeps the
                // WriteObject below from emitting an object that failed validation.
                throw new ArgumentException();
            }

            base.WriteObject(output);
        }
    }

    /// <summary>
    /// Exposed as Initialize-ChildSegmentSecurityFeatures. It uses the same build, validate and
    /// emit flow as the other cmdlets in this namespace and wraps a mandatory
    /// SegmentSecurityFeatures object.
    /// </summary>
    [Cmdlet("Initialize", "ChildSegmentSecurityFeatures", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSegmentSecurityFeatures))]
    public class InitializeChildSegmentSecurityFeatures : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// As in every cmdlet here, the flag records binding itself, so -MarkForOverride $false
        /// reaches the model while an omitted parameter does not.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return this._MarkForOverride; }
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private SegmentSecurityFeatures _SegmentSecurityFeatures;
        private bool _SegmentSecurityFeaturesSpecified;

        /// <summary>
        /// Required by PowerShell, which prompts for or rejects a missing value and refuses null by
        /// default before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public SegmentSecurityFeatures SegmentSecurityFeatures
        {
            get { return this._SegmentSecurityFeatures; }
            set
            {
                this._SegmentSecurityFeatures = value;
                this._SegmentSecurityFeaturesSpecified = true;
            }
        }

        /// <summary>
        /// The flag keeps an explicit 0 distinct from an omitted Revision, since both leave this
        /// field at 0.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// The bound list is assigned to the model as given, including when it is empty.
        /// </summary>
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Assembles one ChildSegmentSecurityFeatures from the bound parameters, then emits it only
        /// if validation reports nothing.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentSecurityFeatures");

            // Properties whose parameters were not bound keep whatever this constructor sets.
            ChildSegmentSecurityFeatures output = new ChildSegmentSecurityFeatures();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                output.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                output.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            // The wrapped object is copied like any other parameter, gated by its flag rather than
            // a null check.
            if (_SegmentSecurityFeaturesSpecified) {
                output.SegmentSecurityFeatures = SegmentSecurityFeatures;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                output.MarkedForDelete = MarkedForDelete;
            }

            // A null result means no problems.
            IEnumerable<IValidationResult> validationResult = output.Validate();
            // An empty sequence is also success; the error branch runs only when at least one
            // result is present.
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult) {
                    // Writes one InvalidArgument error per failed rule, carrying the rule's
                    // message and the result object, before the command is stopped.
                    base.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Ends the command with a terminating error after all messages are out, so this
                // call writes no object.
                throw new ArgumentException();
            }

            base.WriteObject(output);
        }
    }

    /// <summary>
    /// Exposed as Initialize-ChildSegmentSecurityProfile. It follows the same pattern as the other
    /// cmdlets in this namespace, with a mandatory SegmentSecurityProfile as the wrapped object.
    /// </summary>
    [Cmdlet("Initialize", "ChildSegmentSecurityProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSegmentSecurityProfile))]
    public class InitializeChildSegmentSecurityProfile : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// Flag and value are kept apart so that ProcessRecord can honour an explicit false instead
        /// of mistaking it for an omitted parameter.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return this._MarkForOverride; }
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private SegmentSecurityProfile _SegmentSecurityProfile;
        private bool _SegmentSecurityProfileSpecified;

        /// <summary>
        /// Mandatory, so under PowerShell binding a null or missing SegmentSecurityProfile is
        /// rejected before ProcessRecord begins.
        /// </summary>
        [Parameter(Mandatory = true)]
        public SegmentSecurityProfile SegmentSecurityProfile
        {
            get { return this._SegmentSecurityProfile; }
            set
            {
                this._SegmentSecurityProfile = value;
                this._SegmentSecurityProfileSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Revision is copied only when bound. An explicit 0 is written, while an omitted Revision
        /// leaves the model's own initial value.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// A bound list, even an empty one, replaces the model's initial Tags value.
        /// </summary>
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Builds one ChildSegmentSecurityProfile from the flagged parameters, validates it, and
        /// then either emits it or reports errors and throws.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSegmentSecurityProfile");

            // A new instance per call, so only parameters bound for this invocation are copied
            // onto it.
            ChildSegmentSecurityProfile output = new ChildSegmentSecurityProfile();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                output.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                output.RequestParameter = RequestParameter;
            }
            // Copied under its flag like the optional parameters. With command binding the
            // mandatory attribute guarantees the flag is set here.
            if (_SegmentSecurityProfileSpecified) {
                output.SegmentSecurityProfile = SegmentSecurityProfile;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                output.MarkedForDelete = MarkedForDelete;
            }

            // Validation covers the fully assembled object. Null or an empty sequence lets it
            // through to WriteObject.
            IEnumerable<IValidationResult> validationResult = output.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult) {
                    // Every failed rule gets its own error record, so the caller sees all of them
                    // at once.
                    base.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Stops the command only after every error has been written, which leaves
                // WriteObject unreached for an object that failed validation.
                throw new ArgumentException();
            }

            // Only objects that passed Validate reach this point and the pipeline.
            base.WriteObject(output);
        }
    }

}
