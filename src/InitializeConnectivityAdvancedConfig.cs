/*
 * Backs the Initialize-ConnectivityAdvancedConfig cmdlet. It builds one ConnectivityAdvancedConfig
 * from an optional Connectivity value, checks it with Validate and writes it to the pipeline.
 * ProcessRecord reads the flag set by the setter to decide whether to copy the value, so the model
 * keeps its own initial Connectivity when the parameter is omitted.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ConnectivityAdvancedConfig")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ConnectivityAdvancedConfig))]
    public class InitializeConnectivityAdvancedConfig : PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.ConnectivityAdvancedConfig.ConnectivityEnum _Connectivity;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ConnectivityAdvancedConfig.ConnectivityEnum Connectivity {
            get { return _Connectivity; }
            set { _Connectivity = value; _ConnectivitySpecified = true; }
        }
        /// <summary>
        /// Set only by the Connectivity setter, so it tells an omitted parameter apart from one
        /// bound to the enum's default member.
        /// </summary>
        private bool _ConnectivitySpecified;
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConnectivityAdvancedConfig");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ConnectivityAdvancedConfig();
            if(_ConnectivitySpecified)
            {
                outObject.Connectivity = Connectivity;
            }
            var validationResults = outObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after every message is written, this ends the cmdlet so an invalid object
                // never reaches WriteObject.
                throw new System.ArgumentException();
            }
            WriteObject(outObject);
        }
    }
} //EvteTo.Sdk.Nsx.Policy.Initialize.Model
