/*
 * Builds an LBStatisticsCounter holding two optional drop counters and emits it to the pipeline.
 * Each counter's setter records that the counter was given. ProcessRecord copies only the recorded
 * counters onto a fresh model and validates it. It then either writes every validation message and
 * throws, or outputs the model. With no parameters, the model is validated and emitted with its
 * counters untouched.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    
    /// <summary>
    /// LBStatisticsCounter for store load balancer statistic counter
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBStatisticsCounter", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter))]
    public class InitializeLBStatisticsCounter: PSCmdlet {        
    
        #region Properties

        private long _DroppedSessionsByLbruleAction;
        /// <summary>
        /// A long counter has no empty state, so this flag is what lets a given count of 0 be sent
        /// while an omitted count is left alone.
        /// </summary>
        private bool _DroppedSessionsByLbruleActionSpecified;
        /// <summary>
        /// Number of sessions dropped by LB Rule Drop action
        /// </summary>
        [Parameter(Mandatory=false)]
        public long DroppedSessionsByLbruleAction {
            get {
                return this._DroppedSessionsByLbruleAction;
            }
            set {
                this._DroppedSessionsByLbruleAction = value;
                this._DroppedSessionsByLbruleActionSpecified = true;
            }
        }

        private long _DroppedPacketsByAccessList;
        private bool _DroppedPacketsByAccessListSpecified;
        /// <summary>
        /// Number of packets dropped by Access List in which connection establishment drop RST packets are also included
        /// </summary>
        [Parameter(Mandatory=false)]
        public long DroppedPacketsByAccessList {
            get {
                return this._DroppedPacketsByAccessList;
            }
            set {
                this._DroppedPacketsByAccessList = value;
                this._DroppedPacketsByAccessListSpecified = true;
            }
        }
        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord() {            
            // Construct the object to return.
            WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter"));
            EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter model = new EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter();
            // Both counters follow the same path and are copied only when flagged. Nothing here
            // checks the range of any long value given, including 0 or a negative number; that is
            // left to Validate.
            if (this._DroppedSessionsByLbruleActionSpecified) {
                model.DroppedSessionsByLbruleAction = this.DroppedSessionsByLbruleAction;
            }
            if (this._DroppedPacketsByAccessListSpecified) {
                model.DroppedPacketsByAccessList = this.DroppedPacketsByAccessList;
            }
            var errors = model.Validate();
            if (errors != null && errors.Any()) {
                foreach (var err in errors) {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", System.Management.Automation.ErrorCategory.ObjectNotFound, err));
                }
                // This is reached only after every message has been written as an error record,
                // and it ends the command without output.
                throw new System.ArgumentException();
            }
            WriteObject(model);
        }
        #endregion
    }
}
