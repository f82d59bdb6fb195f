/*
 * Creates an LBServiceInstanceDetailPerStatus model that groups a status value, an instance number
 * and a list of LBServiceInstanceDetail objects, all optional. Such list elements can be produced
 * by Initialize-LBServiceInstanceDetail; this cmdlet does nothing with them beyond assigning the
 * list as a whole. Only flagged parameters are copied. The model is then validated and either
 * written out or rejected with one error record per problem and an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using global::System.Collections.Generic;
    using global::System.Management.Automation;
    using global::EvteTo.Binding.OpenApi.Model.Validation;
    
    ///<summary>LBServiceInstanceDetailPerStatus</summary>
    ///<remarks>
    ///LB service instance details that have specified status
    ///</remarks>
    [Cmdlet("Initialize","LBServiceInstanceDetailPerStatus")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetailPerStatus))]
    public class InitializeLBServiceInstanceDetailPerStatus : PSCmdlet {
        /// <summary>
        /// Holds the enum default until Status is bound. _StatusSpecified keeps that default from
        /// being copied when the parameter is omitted.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetailPerStatus.StatusEnum _Status;
        private bool _StatusSpecified;
        /// <summary>
        /// A long that is left at 0 when unbound. An explicit 0 and an omitted value differ only
        /// through _InstanceNumberSpecified.
        /// </summary>
        private long _InstanceNumber;
        private bool _InstanceNumberSpecified;
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetail> _InstanceDetails;
        private bool _InstanceDetailsSpecified;

        ///<summary>Load Balancer instance status</summary>
        ///<remarks>
        ///Possible values : UP, DOWN, ERROR, UNAVAILABLE, UNKNOWN.
        ///</remarks>
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetailPerStatus.StatusEnum Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
                this._StatusSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public long InstanceNumber {
            get {
                return this._InstanceNumber;
            }
            set {
                this._InstanceNumber = value;
                this._InstanceNumberSpecified = true;
            }
        }

        ///<summary>Load Balancer service instance details</summary>
        ///<remarks>
        ///Details for instances with the specified status. Empty list if there are no instances with
        ///the specified status.
        ///</remarks>
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetail> InstanceDetails {
            get {
                return this._InstanceDetails;
            }
            set {
                this._InstanceDetails = value;
                this._InstanceDetailsSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetailPerStatus");
            global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetailPerStatus output = new global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetailPerStatus();
            // Copies run in list, status, number order, and each step reads just its own flag and
            // field.
            if (this._InstanceDetailsSpecified) {
                output.InstanceDetails = this.InstanceDetails;
            }
            if (this._StatusSpecified) {
                output.Status = this.Status;
            }
            if (this._InstanceNumberSpecified) {
                output.InstanceNumber = this.InstanceNumber;
            }
            var errors = output.Validate();
            // For example, if Validate returns two entries, two ErrorRecords with category
            // InvalidArgument are written. The ArgumentException is then thrown and WriteObject is
            // never reached.
            if (errors != null && System.Linq.Enumerable.Any(errors)) {
                foreach (var error in errors) {
                    this.WriteError(new ErrorRecord(new global::System.ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument,error));
                }
                throw new global::System.ArgumentException();
            }
            this.WriteObject(output);
        }
    }
}
