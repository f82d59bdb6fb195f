/*
 * Creates one Lag model object from the cmdlet's parameters and checks it with the model's
 * Validate. It then either reports the problems and stops, or writes the object out. Every
 * parameter setter stores the value and raises a matching Specified flag. ProcessRecord reads
 * those flags to decide which values to assign, so the model keeps its own defaults for anything
 * not bound. Four of the five parameters are mandatory, leaving only TimeoutType optional.
 */
using System;
using System.Linq;

using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// 
    ///Creates a new object of type Lag.
    /// 
    ///The Initialize-Lag cmdlet creates a new object of type 
    ///Lag.
    ///
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "Lag", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Lag))]
    public class InitializeLag : System.Management.Automation.PSCmdlet
    {
        
        private EvteTo.Bindings.Nsx.Policy.Model.Lag.TimeoutTypeEnum _TimeoutType;
        /// <summary>
        /// TimeoutType is optional, and its field starts at the enum's default value, which looks
        /// the same as a user choice. This flag keeps an omitted timeout off the model.
        /// </summary>
        private bool _TimeoutTypeSpecified;
        private 
        int _NumberOfUplinks;
        /// <summary>
        /// NumberOfUplinks is a plain Int32, so parameter binding accepts 0 or negative counts; any
        /// range rule rests with Validate.
        /// </summary>
        private bool _NumberOfUplinksSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Lag.ModeEnum _Mode;
        private bool _ModeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Lag.LoadBalanceAlgorithmEnum _LoadBalanceAlgorithm;
        private bool _LoadBalanceAlgorithmSpecified;
        private 
        string _Name;
        private bool _NameSpecified;
        /// 
        ///LACP timeout type selection between slow or fast.
        /// 
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Lag.TimeoutTypeEnum TimeoutType {
            get {
                return this._TimeoutType;
            }
            set {
                this._TimeoutType = value;
                this._TimeoutTypeSpecified = true;
            }
        }

        /// 
        ///Number of uplinks part of LAG.
        /// 
        [Parameter(Mandatory = true)]
        public System.Int32 NumberOfUplinks {
            get {
                return this._NumberOfUplinks;
            }
            set {
                this._NumberOfUplinks = value;
                this._NumberOfUplinksSpecified = true;
            }
        }

        /// 
        ///Link Aggregation Control Protocol (LACP) mode.
        /// 
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Lag.ModeEnum Mode {
            get {
                return this._Mode;
            }
            set {
                this._Mode = value;
                this._ModeSpecified = true;
            }
        }

        /// 
        ///LoadBalance algorithm option.
        /// 
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Lag.LoadBalanceAlgorithmEnum LoadBalanceAlgorithm {
            get {
                return this._LoadBalanceAlgorithm;
            }
            set {
                this._LoadBalanceAlgorithm = value;
                this._LoadBalanceAlgorithmSpecified = true;
            }
        }

        /// 
        ///LAG name.
        /// 
        [Parameter(Mandatory = true)]
        public System.String Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
                this._NameSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Lag");

            EvteTo.Bindings.Nsx.Policy.Model.Lag resultItem =                    new EvteTo.Bindings.Nsx.Policy.Model.Lag();

            if (this._ModeSpecified) {resultItem.Mode = this.Mode;}
            if (this._NumberOfUplinksSpecified) {resultItem.NumberOfUplinks = this.NumberOfUplinks;}
            // Assigned only when -TimeoutType was bound. For example, with just the four mandatory
            // parameters, the model's TimeoutType is never set.
            if (this._TimeoutTypeSpecified) {resultItem.TimeoutType = this.TimeoutType;}
            if (this._NameSpecified) {resultItem.Name = this.Name;}
            if (this._LoadBalanceAlgorithmSpecified) {resultItem.LoadBalanceAlgorithm = this.LoadBalanceAlgorithm;}

            var require = resultItem.Validate();
            // Null is treated like an empty collection: no errors are written and the object is
            // output.
            if (require != null && require.Any()) {
                foreach (var validationResult in require)
                {
                    // Each result becomes a separate error carrying the result's ErrorMessage, so
                    // several problems are each reported before the cmdlet stops.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // Carries no message of its own; the details are in the errors written above.
                throw new System.ArgumentException();
            }

            this.WriteObject(resultItem);
        }
    }
}
