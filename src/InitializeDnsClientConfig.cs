/*
 * Builds a DnsClientConfig from PowerShell parameters, validates it and writes it to the pipeline.
 * The property setter records whether DnsServerIps was bound, so ProcessRecord copies it only when
 * given and leaves the model's own value otherwise. Each validation failure is reported as an
 * error record before an exception stops the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <remarks>
    /// Initialize DnsClientConfig model object with property default values
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "DnsClientConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(DnsClientConfig))]
    public class InitializeDnsClientConfig : PSCmdlet
    {
        ///Description - List of DNS Server IP Addresses <br/>Type - array of string <br/>Required - false 
        private List<string> _DnsServerIps;
        /// <summary>List of DNS Server IP Addresses</summary>
        [Parameter(Mandatory = false)]
        public List<string> DnsServerIps { 
            get { return _DnsServerIps; }
            set { 
                _DnsServerIps = value;
                // The flag is set even when the bound value is null, so an explicit null is still
                // copied.
                _DnsServerIpsSpecified = true;
            }
        }
        private bool _DnsServerIpsSpecified = false;

        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DnsClientConfig");
            var localContent = new DnsClientConfig();
            if (_DnsServerIpsSpecified) {
                localContent.DnsServerIps = DnsServerIps;
            }
            var validationResults = localContent.Validate();
            // A null result from Validate counts as no errors, so the object is written.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var error in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Thrown only after every message has been written; this exception carries no
                // message of its own.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(localContent);
            }
        }
    }
}
