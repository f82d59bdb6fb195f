/*
 * Produces one SelectiveSyncSettings model object from the cmdlet's parameters and writes it to
 * the pipeline. Every property setter records the value together with a Specified flag.
 * ProcessRecord reads those flags to decide which values to copy onto a new model, so unsupplied
 * parameters are simply not touched. The filled object is then checked with its own Validate
 * method: failures become error records followed by an exception, and success emits the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>SetSelectiveSync provides configuration details for selective
    /// sync of supported OrgUnits.</summary>
    [CmdletAttribute(
        VerbsData.Initialize, 
        "SelectiveSyncSettings"
    )]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SelectiveSyncSettings))]
    public class InitializeSelectiveSyncSettings : PSCmdlet {

        /// <summary>
        /// Enabled is mandatory, so PowerShell binds it on every successful invocation; its flag
        /// still guards the copy in the same way as the optional values.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        /// <summary>
        /// Holds the org-unit list exactly as bound; the cmdlet itself does not check it for
        /// duplicates or emptiness and leaves that to the model's Validate.
        /// </summary>
        private List<string> _SelectedOrgUnits;
        private bool _SelectedOrgUnitsSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>Flag to indicate whether Selective sync is enabled or not. true
         /// means 'selective sync is enabled' and false means 'selective sync
         /// is disabled'.</summary>
        [Parameter(
            Mandatory = true)
        ]
        public bool Enabled {
            get
            {
                return this._Enabled;
            }
            set
            {
                this._Enabled = value;
                this._EnabledSpecified = true;
            }
        }

        /// <summary>List of OrgUnits(Example, tenant IDs) for which Configuration and
         /// Status synchronization is requested.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<string> SelectedOrgUnits {
            get
            {
                return this._SelectedOrgUnits;
            }
            set
            {
                this._SelectedOrgUnits = value;
                // Setting the list to $null still raises the flag, so a null list is then copied
                // onto the model.
                this._SelectedOrgUnitsSpecified = true;
            }
        }

        /// <summary>Link to this resource</summary>
        [Parameter(
            Mandatory = false)
        ]
        public SelfResourceLink Self {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        protected override void ProcessRecord() {

            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SelectiveSyncSettings");
            EvteTo.Bindings.Nsx.Policy.Model.SelectiveSyncSettings resSelectiveSyncSettings = new EvteTo.Bindings.Nsx.Policy.Model.SelectiveSyncSettings();
            // Each copy is guarded by its flag; an unsupplied Self or SelectedOrgUnits leaves the
            // model's initial value in place.
            if (this._EnabledSpecified) {
                resSelectiveSyncSettings.Enabled = this.Enabled;
            }
            if (this._SelectedOrgUnitsSpecified) {
                resSelectiveSyncSettings.SelectedOrgUnits = this.SelectedOrgUnits;
            }
            if (this._SelfSpecified) {
                resSelectiveSyncSettings.Self = this.Self;
            }

            // Validate sees the object only after all three copies, so rules that span properties
            // are checked against the final state.
            var results = resSelectiveSyncSettings.Validate();
            // Null or empty results mean success; otherwise each message is reported as a
            // non-terminating InvalidArgument error, and the exception that follows stops the
            // object from being written.
            if ((results != null) && results.Any())  {
                foreach (var result in results)  {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(resSelectiveSyncSettings);
        }
    }
}
