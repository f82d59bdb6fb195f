/*
 * Builds one DriverConfig model from two string lists, a list of parameter objects and a mandatory
 * config type, then validates it and writes it to the pipeline. Setters set Specified flags, and
 * ProcessRecord copies only the flagged values onto a fresh model. A non-empty validation result
 * is written as error records and ends the command with an ArgumentException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Validate
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DriverConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DriverConfig))]
    public class InitializeDriverConfig : PSCmdlet
    {
        /// <summary>
        /// Version is a list of strings, not a single value. It is forwarded as given, with no
        /// parsing or ordering done in this cmdlet.
        /// </summary>
        private List<string> _Version;
        [Parameter(Mandatory = false)]
        public List<string> Version
        {
            get
            {
                return this._Version;
            }

            set
            {
                this._Version = value;
                this._VersionSpecified = true;
            }
        }
        private bool _VersionSpecified;

        /// <summary>
        /// Takes a list of already built HighPerformanceConfigParams objects. They are handed to
        /// the model without inspection when the parameter is given.
        /// </summary>
        private List<HighPerformanceConfigParams> _HighPerformanceConfigParams;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfigParams> HighPerformanceConfigParams
        {
            get
            {
                return this._HighPerformanceConfigParams;
            }

            set
            {
                this._HighPerformanceConfigParams = value;
                this._HighPerformanceConfigParamsSpecified = true;
            }
        }
        private bool _HighPerformanceConfigParamsSpecified;

        private List<string> _DriverInfo;
        [Parameter(Mandatory = false)]
        public List<string> DriverInfo
        {
            get
            {
                return this._DriverInfo;
            }

            set
            {
                this._DriverInfo = value;
                this._DriverInfoSpecified = true;
            }
        }
        private bool _DriverInfoSpecified;

        /// <summary>
        /// The mandatory enum parameter. PowerShell converts the supplied text to a
        /// HighPerformanceConfigTypeEnum member during binding, so a name outside the enum fails
        /// before ProcessRecord runs. The setter then sets the flag that forwards the value.
        /// </summary>
        private HighPerformanceConfig.HighPerformanceConfigTypeEnum _HighPerformanceConfigType;
        /// <summary>
        /// The class type of high perfromance config. 
        /// NOTE: This attribute is CRITICAL. The server implements a JACKSON polymorphic type hiearchy 
        /// situation and requires this value to disambiguate which type to risehydrate to. NSX can still store arbitrary 
        /// children or no children at all, the value will remain in the DB though. 
        /// Supported types: 
        /// - DriverConfiguration 
        /// - CustomConfiguraion
        /// Required
        /// </summary>
        [Parameter(Mandatory = true)]
        public HighPerformanceConfig.HighPerformanceConfigTypeEnum HighPerformanceConfigType
        {
            get
            {
                return this._HighPerformanceConfigType;
            }

            set
            {
                this._HighPerformanceConfigType = value;
                this._HighPerformanceConfigTypeSpecified = true;
            }
        }
        private bool _HighPerformanceConfigTypeSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DriverConfig");

            // A new DriverConfig is created on each call. Properties whose flags are unset keep
            // the values this constructor assigns.
            EvteTo.Bindings.Nsx.Policy.Model.DriverConfig item = new EvteTo.Bindings.Nsx.Policy.Model.DriverConfig();
            if (_VersionSpecified)
            {
                item.Version = Version;
            }
            if (_HighPerformanceConfigParamsSpecified)
            {
                item.HighPerformanceConfigParams = HighPerformanceConfigParams;
            }
            // Because the type is mandatory, this flag is always set by the time ProcessRecord
            // runs, so the enum value is always copied.
            if (_HighPerformanceConfigTypeSpecified)
            {
                item.HighPerformanceConfigType = HighPerformanceConfigType;
            }
            if (_DriverInfoSpecified)
            {
                item.DriverInfo = DriverInfo;
            }
			// Checks the assembled DriverConfig. Null and empty results are both treated as valid.
			IEnumerable<IValidationResult> validationResults = item.Validate();
            if (validationResults != null && validationResults.Any()) {
            	foreach (IValidationResult valRes in validationResults) {
            		WriteError(new ErrorRecord(new ArgumentException(valRes.ErrorMessage), "", ErrorCategory.InvalidArgument, valRes));
        		}
                // Fail if invalid values are provided
            	throw new ArgumentException();
            }
            
            // Written out only when no validation results came back.
            WriteObject(item);
        }
    }
}
