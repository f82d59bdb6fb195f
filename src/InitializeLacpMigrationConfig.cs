/*
 * Assembles one LacpMigrationConfig model from the bound parameters and writes it to the pipeline
 * when it passes validation. Each of the four parameters pairs a backing field with a Specified
 * flag set only in its setter, and ProcessRecord copies a value into the new model only when its
 * flag is true. Validate on the finished model decides the outcome. Each returned result becomes
 * an InvalidArgument error and a final ArgumentException stops the cmdlet; otherwise the object is
 * emitted.
 */
using System;
using System.Linq;

using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Collections.Generic;


    /// 
    ///Creates a new object of type LacpMigrationConfig.
    /// 
    ///The Initialize-LacpMigrationConfig cmdlet creates a new object of type 
    ///LacpMigrationConfig.
    ///
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "LacpMigrationConfig", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LacpMigrationConfig))]
    public class InitializeLacpMigrationConfig : System.Management.Automation.PSCmdlet
    {
        
        private List<EvteTo.Bindings.Nsx.Policy.Model.Pnic> _Pnics;
        /// <summary>
        /// A bound empty list still raises this flag and reaches the model as a value. Whether an
        /// empty list is acceptable is left to Validate.
        /// </summary>
        private bool _PnicsSpecified;
        private 
        string _DvsMoId;
        /// <summary>
        /// DvsMoId is the only optional parameter here. When it is omitted this flag stays false
        /// and the model's DvsMoId is never assigned.
        /// </summary>
        private bool _DvsMoIdSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Pnic _FallbackPnic;
        private bool _FallbackPnicSpecified;
        private List<
        string> _MgmtDvportgroups;
        /// <summary>
        /// Like the others, this stays false until PowerShell binds -MgmtDvportgroups.
        /// </summary>
        private bool _MgmtDvportgroupsSpecified;
        
        /// 
        ///List of pnics that will be migrated to LAG.
        /// 
        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Pnic> Pnics {
            get {
                return this._Pnics;
            }
            set {
                this._Pnics = value;
                this._PnicsSpecified = true;
            }
        }

        /// 
        ///managed object reference id for the vDS to which we need to migrate.
        /// 
        [Parameter(Mandatory = false)]
        public System.String DvsMoId {
            get {
                return this._DvsMoId;
            }
            set {
                this._DvsMoId = value;
                this._DvsMoIdSpecified = true;
            }
        }

        /// 
        ///This is the pnic where all the vnics connected to standard switch dvportgroups (which need to be migrated) are connected to.
        /// 
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Pnic FallbackPnic {
            get {
                return this._FallbackPnic;
            }
            set {
                this._FallbackPnic = value;
                this._FallbackPnicSpecified = true;
            }
        }

        /// 
        ///List of Management port groups.
        /// 
        [Parameter(Mandatory = true)]
        public List<System.String> MgmtDvportgroups {
            get {
                return this._MgmtDvportgroups;
            }
            set {
                this._MgmtDvportgroups = value;
                this._MgmtDvportgroupsSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LacpMigrationConfig");

            EvteTo.Bindings.Nsx.Policy.Model.LacpMigrationConfig resultItem =                    new EvteTo.Bindings.Nsx.Policy.Model.LacpMigrationConfig();

            if (this._DvsMoIdSpecified) {resultItem.DvsMoId = this.DvsMoId;}
            if (this._PnicsSpecified) {resultItem.Pnics = this.Pnics;}
            if (this._FallbackPnicSpecified) {resultItem.FallbackPnic = this.FallbackPnic;}
            if (this._MgmtDvportgroupsSpecified) {resultItem.MgmtDvportgroups = this.MgmtDvportgroups;}

            // Runs after every copy, so the check sees the complete object.
            var require = resultItem.Validate();
            if (require != null && require.Any()) {
                foreach (var validationResult in require)
                {
                    // One record is written per result, with an empty error id and the validation
                    // result itself attached as the target object.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // This is a terminating error: WriteObject below is skipped, so a failing object
                // never reaches the pipeline.
                throw new System.ArgumentException();
            }

            this.WriteObject(resultItem);
        }
    }
}
