/*
 * Produces a DirectoryDomainSyncSettings object, which can then be passed to the SyncSettings
 * parameter of Initialize-DirectoryAdDomain. None of its three parameters is mandatory, so a call
 * with no arguments still builds, validates and outputs an object holding only constructor
 * defaults. Setter flags decide what gets copied, and the object's Validate decides whether it is
 * written.
 */
using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds DirectoryDomainSyncSettings. It copies only the parameters that were
    /// actually bound onto the object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DirectoryDomainSyncSettings", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomainSyncSettings))]
    public class InitializeDirectoryDomainSyncSettings: PSCmdlet
    {
        private int _SyncDelayInSec;
        /// <summary>
        /// SyncDelayInSec is an int defaulting to 0; the flag separates an explicit 0 from an
        /// omitted value.
        /// </summary>
        private bool _SyncDelayInSecSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public int SyncDelayInSec
        {
            get
            {
                return this._SyncDelayInSec;
            }
            set
            {
                this._SyncDelayInSec = value;
                _SyncDelayInSecSpecified = true;
            }
        }

        private long _DeltaSyncInterval;
        /// <summary>
        /// DeltaSyncInterval is a long, and its flag plays the same role, so -DeltaSyncInterval 0
        /// is copied while an omitted value is not.
        /// </summary>
        private bool _DeltaSyncIntervalSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public long DeltaSyncInterval
        {
            get
            {
                return this._DeltaSyncInterval;
            }
            set
            {
                this._DeltaSyncInterval = value;
                _DeltaSyncIntervalSpecified = true;
            }
        }

        private string _FullSyncCronExpr;
        private bool _FullSyncCronExprSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string FullSyncCronExpr
        {
            get
            {
                return this._FullSyncCronExpr;
            }
            set
            {
                this._FullSyncCronExpr = value;
                _FullSyncCronExprSpecified = true;
            }
        }

        /// <summary>
        /// For example, passing only -FullSyncCronExpr $expr copies that string alone.
        /// SyncDelayInSec and DeltaSyncInterval stay at whatever the constructor set.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomainSyncSettings");

            global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomainSyncSettings obj = new global::EvteTo.Bindings.Nsx.Policy.Model.DirectoryDomainSyncSettings();
            if (_SyncDelayInSecSpecified)
            {
                obj.SyncDelayInSec = SyncDelayInSec;
            }
            if (_DeltaSyncIntervalSpecified)
            {
                obj.DeltaSyncInterval = DeltaSyncInterval;
            }
            if (_FullSyncCronExprSpecified)
            {
                obj.FullSyncCronExpr = FullSyncCronExpr;
            }

            var errors = obj.Validate();
            // Any reported error means nothing is written. Each error becomes an ErrorRecord under
            // InvalidArgument, with the error as its target.
            if (errors != null && errors.Any())
            {
                foreach(var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument, error));
                }
                // The throw follows the written errors and stops the call before WriteObject.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
