namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    
    /// <summary>
    /// TCP monitor configurations. If monitor_port is specified, it overrides the port in server pool for health check. A TCP monitor is up if the response is received from the server. Otherwise it is marked as down.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBTcpMonitorProfile", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBTcpMonitorProfile))]
    public class InitializeLBTcpMonitorProfile: PSCmdlet {        
    
        #region Properties

        private string _Description;
        private bool _DescriptionSpecified;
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

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Self resource link for this object
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private string _Send;
        private bool _SendSpecified;
        /// <summary>
        /// Payload for the TCP monitor. When sending a simple TCP message in hex, use the escape sequence \xdd to indicate byte value. For binary or non-printable message, encode it in base64 before you send.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Send {
            get {
                return this._Send;
            }
            set {
                this._Send = value;
                this._SendSpecified = true;
            }
        }

        private uint _MonitorPort;
        /// <summary>
        /// Distinguishes a bound port of 0 from no port at all, since both leave the uint field at
        /// 0.
        /// </summary>
        private bool _MonitorPortSpecified;
        /// <summary>
        /// If specified, it overrides the port in server pool for health check.
        /// </summary>
        [Parameter(Mandatory=false)]
        public uint MonitorPort {
            get {
                return this._MonitorPort;
            }
            set {
                this._MonitorPort = value;
                this._MonitorPortSpecified = true;
            }
        }

        private long _RiseCount;
        /// <summary>
        /// Distinguishes an explicit count of 0 from an unbound count, since both leave the field
        /// at 0.
        /// </summary>
        private bool _RiseCountSpecified;
        /// <summary>
        /// After a pool member state changes from down to up, this is the consecutive number of health checks that must succeed before the state changes to up.
        /// </summary>
        [Parameter(Mandatory=false)]
        public long RiseCount {
            get {
                return this._RiseCount;
            }
            set {
                this._RiseCount = value;
                this._RiseCountSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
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

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// The backlinks to the child resources
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private long _Timeout;
        /// <summary>
        /// Distinguishes an explicit zero timeout from an unbound one.
        /// </summary>
        private bool _TimeoutSpecified;
        /// <summary>
        /// Time to wait for monitor response before marking it as down.
        /// </summary>
        [Parameter(Mandatory=false)]
        public long Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                this._TimeoutSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// The type of this resource.
        /// </summary>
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

        private long _FallCount;
        /// <summary>
        /// Distinguishes an explicit zero fall count from an unbound one.
        /// </summary>
        private bool _FallCountSpecified;
        /// <summary>
        /// After a pool member state changes from up to down, this is the consecutive number of health checks that must fail before the state changes to down.
        /// </summary>
        [Parameter(Mandatory=false)]
        public long FallCount {
            get {
                return this._FallCount;
            }
            set {
                this._FallCount = value;
                this._FallCountSpecified = true;
            }
        }

        /// <summary>
        /// Revision is read-only on the server, so a value bound here only describes the object.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is read-only.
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

        private string _Receive;
        private bool _ReceiveSpecified;
        /// <summary>
        /// Expected response for the request from the TCP monitor. When specified, expected response is checked in the received response as a substring.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Receive {
            get {
                return this._Receive;
            }
            set {
                this._Receive = value;
                this._ReceiveSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Unique identifier of this resource.
        /// </summary>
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

        private long _Interval;
        /// <summary>
        /// Distinguishes an explicit zero interval from an unbound one.
        /// </summary>
        private bool _IntervalSpecified;
        /// <summary>
        /// Frequency at which the monitoring probe is sent.
        /// </summary>
        [Parameter(Mandatory=false)]
        public long Interval {
            get {
                return this._Interval;
            }
            set {
                this._Interval = value;
                this._IntervalSpecified = true;
            }
        }
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Runs once per pipeline input record and always constructs a new TCP monitor profile
        /// before validating it.
        /// </summary>
        protected override void ProcessRecord() {            
            // Construct the object to return.
            WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.LBTcpMonitorProfile"));
            EvteTo.Bindings.Nsx.Policy.Model.LBTcpMonitorProfile model = new EvteTo.Bindings.Nsx.Policy.Model.LBTcpMonitorProfile();
            if (_DescriptionSpecified) {
                model.Description = Description;
            }
            if (_SelfSpecified) {
                model.Self = Self;
            }
            if (_SendSpecified) {
                model.Send = Send;
            }
            if (_MonitorPortSpecified) {
                model.MonitorPort = MonitorPort;
            }
            if (_RiseCountSpecified) {
                model.RiseCount = RiseCount;
            }
            if (_DisplayNameSpecified) {
                model.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                model.Children = Children;
            }
            if (_TagsSpecified) {
                model.Tags = Tags;
            }
            if (_TimeoutSpecified) {
                model.Timeout = Timeout;
            }
            if (_ResourceTypeSpecified) {
                model.ResourceType = ResourceType;
            }
            if (_FallCountSpecified) {
                model.FallCount = FallCount;
            }
            if (_RevisionSpecified) {
                model.Revision = Revision;
            }
            if (_ReceiveSpecified) {
                model.Receive = Receive;
            }
            if (_IdSpecified) {
                model.Id = Id;
            }
            if (_IntervalSpecified) {
                model.Interval = Interval;
            }
            // Whether the object is emitted depends entirely on the errors the model's Validate
            // returns.
            var errors = model.Validate();
            // A null result is treated as no errors.
            if (errors != null && errors.Any()) {
                foreach (var err in errors) {
                    // Each validation failure becomes a separate non-terminating error, so all of
                    // them are shown.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", System.Management.Automation.ErrorCategory.ObjectNotFound, err));
                }
                // Throws after the errors are written so that no invalid profile is emitted for
                // this record.
                throw new System.ArgumentException();
            }
            // Reached only when validation returned no errors.
            WriteObject(model);
        }
        #endregion
    }
}
