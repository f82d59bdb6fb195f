/*
 * Builds one LBActiveMonitor model from whichever cmdlet parameters the caller supplied, and
 * writes it to the pipeline. Each parameter has a backing field and a Specified flag that its
 * setter raises. ProcessRecord copies only the flagged values onto a new model, so omitted
 * parameters keep the model's own initial values. The filled model is then checked by its Validate
 * method. Any failures are reported and the cmdlet stops without output; otherwise the object is
 * written.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    /// <summary>
    /// No parameter is mandatory, so the cmdlet can run with no arguments; whether that yields an
    /// object depends only on what Validate accepts.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBActiveMonitor", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBActiveMonitor))]
    public class InitializeLBActiveMonitor : PSCmdlet {
        /// <summary>
        /// Every parameter uses this field-and-flag pair: the flag turns true only when PowerShell
        /// binds the parameter through the setter. That lets an explicit 0, false or null be told
        /// apart from an omitted parameter.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description { get { return this._Description; } set { this._Description = value; this._DescriptionSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return this._Self; } set { this._Self = value; this._SelfSpecified = true; } }
        /// <summary>
        /// Being unsigned, MonitorPort cannot bind from a negative number, so such input fails
        /// before ProcessRecord runs; an explicit 0 is still copied because the flag is set.
        /// </summary>
        private uint _MonitorPort;
        private bool _MonitorPortSpecified;

        [Parameter(Mandatory = false)]
        public uint MonitorPort { get { return this._MonitorPort; } set { this._MonitorPort = value; this._MonitorPortSpecified = true; } }
        private long _RiseCount;
        private bool _RiseCountSpecified;

        [Parameter(Mandatory = false)]
        public long RiseCount { get { return this._RiseCount; } set { this._RiseCount = value; this._RiseCountSpecified = true; } }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName { get { return this._DisplayName; } set { this._DisplayName = value; this._DisplayNameSpecified = true; } }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return this._Children; } set { this._Children = value; this._ChildrenSpecified = true; } }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return this._Tags; } set { this._Tags = value; this._TagsSpecified = true; } }
        private long _Timeout;
        private bool _TimeoutSpecified;

        [Parameter(Mandatory = false)]
        public long Timeout { get { return this._Timeout; } set { this._Timeout = value; this._TimeoutSpecified = true; } }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType { get { return this._ResourceType; } set { this._ResourceType = value; this._ResourceTypeSpecified = true; } }
        private long _FallCount;
        private bool _FallCountSpecified;

        [Parameter(Mandatory = false)]
        public long FallCount { get { return this._FallCount; } set { this._FallCount = value; this._FallCountSpecified = true; } }
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision { get { return this._Revision; } set { this._Revision = value; this._RevisionSpecified = true; } }
        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id { get { return this._Id; } set { this._Id = value; this._IdSpecified = true; } }
        private long _Interval;
        private bool _IntervalSpecified;

        [Parameter(Mandatory = false)]
        public long Interval { get { return this._Interval; } set { this._Interval = value; this._IntervalSpecified = true; } }

        /// <summary>
        /// Example: passing only -Interval 5 -Timeout 15 raises just those two flags, so only
        /// Interval and Timeout are assigned and every other model property is left as the
        /// constructor set it.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBActiveMonitor");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.LBActiveMonitor();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_MonitorPortSpecified) {
                output.MonitorPort = MonitorPort;
            }
            if (_RiseCountSpecified) {
                output.RiseCount = RiseCount;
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
            if (_TimeoutSpecified) {
                output.Timeout = Timeout;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_FallCountSpecified) {
                output.FallCount = FallCount;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            if (_IntervalSpecified) {
                output.Interval = Interval;
            }
            // A null result is handled like an empty one and counts as a pass.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Each failure becomes its own non-terminating error, so the caller sees every
                    // message and not only the first; the validation result is attached as the
                    // error's target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Throwing after the loop makes the failure terminating, so WriteObject is never
                // reached and no invalid model is emitted; this exception has no message, and the
                // details are in the errors written above.
                throw new ArgumentException();
            }

            WriteObject(output);
        }
    }
}
