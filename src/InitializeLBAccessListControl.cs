/*
 * Builds one LBAccessListControl model object from the cmdlet's bound parameters and writes it to
 * the pipeline. Each parameter keeps a value field and a Specified flag that only its setter
 * raises. ProcessRecord copies only the flagged values into a new model, so unbound parameters
 * leave the model's own defaults alone. The model's Validate runs last, and any results it returns
 * become errors that stop the cmdlet before anything is output.
 */
using System;
using System.Linq;

using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// 
    ///Creates a new object of type LBAccessListControl.
    /// 
    ///The Initialize-LBAccessListControl cmdlet creates a new object of type 
    ///LBAccessListControl.
    ///
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "LBAccessListControl", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBAccessListControl))]
    public class InitializeLBAccessListControl : System.Management.Automation.PSCmdlet
    {
        
        private EvteTo.Bindings.Nsx.Policy.Model.LBAccessListControl.ActionEnum _Action;
        /// <summary>
        /// Raised only by the Action setter, so ProcessRecord can tell a bound value from the enum
        /// default the field starts with.
        /// </summary>
        private bool _ActionSpecified;
        private 
        bool _Enabled;
        /// <summary>
        /// Needed because false is both the unset default of _Enabled and a real choice.
        /// -Enabled:$false sets this flag, so false is copied to the model, while omitting -Enabled
        /// copies nothing.
        /// </summary>
        private bool _EnabledSpecified;
        private 
        string _GroupPath;
        private bool _GroupPathSpecified;
        /// 
        ///Action applied by this access list control.
        /// 
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBAccessListControl.ActionEnum Action {
            get {
                return this._Action;
            }
            set {
                this._Action = value;
                this._ActionSpecified = true;
            }
        }

        /// 
        ///Flag to enable this action.
        /// 
        [Parameter(Mandatory = false)]
        public System.Boolean Enabled {
            get {
                return this._Enabled;
            }
            set {
                this._Enabled = value;
                this._EnabledSpecified = true;
            }
        }

        /// 
        ///IP Address group definition
        /// 
        [Parameter(Mandatory = true)]
        public System.String GroupPath {
            get {
                return this._GroupPath;
            }
            set {
                this._GroupPath = value;
                this._GroupPathSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBAccessListControl");

            EvteTo.Bindings.Nsx.Policy.Model.LBAccessListControl resultItem =                    new EvteTo.Bindings.Nsx.Policy.Model.LBAccessListControl();

            if (this._EnabledSpecified) {resultItem.Enabled = this.Enabled;}
            if (this._GroupPathSpecified) {resultItem.GroupPath = this.GroupPath;}
            if (this._ActionSpecified) {resultItem.Action = this.Action;}

            var require = resultItem.Validate();
            // A null return and an empty one both count as valid.
            if (require != null && require.Any()) {
                foreach (var validationResult in require)
                {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after every result has been reported, so the caller sees each problem and
                // the cmdlet stops with no output.
                throw new System.ArgumentException();
            }

            this.WriteObject(resultItem);
        }
    }
}
