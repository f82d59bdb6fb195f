/*
 * Creates a TestIdentityFirewallStoreLdapServerConnectivityRequest model from a required list of
 * strings, validates it and emits it. The setter flags the list, ProcessRecord copies it onto a
 * new model, and validation errors are written one record each before an ArgumentException stops
 * the call.
 */
using System;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

using Cmdlet = System.Management.Automation.PSCmdlet;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using OutputTypeAttribute = System.Management.Automation.OutputTypeAttribute;
using SwitchParameter = System.Management.Automation.SwitchParameter;
using VerbsCommon = System.Management.Automation.VerbsCommon;
using Parameter = System.Management.Automation.ParameterAttribute;

using System.Net.Http;

using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">InitializeTestIdentityFirewallStoreLdapServerConnectivityRequest-Create new EvteTo.Bindings.Nsx.Policy.Model.TestIdentityFirewallStoreLdapServerConnectivityRequest object.</para>
    /// <para type="description">InitializeTestIdentityFirewallStoreLdapServerConnectivityRequest-Returns a new EvteTo.Bindings.Nsx.Policy.Model.TestIdentityFirewallStoreLdapServerConnectivityRequest object.</para>
    /// </summary>
    [Cmdlet("Initialize", "TestIdentityFirewallStoreLdapServerConnectivityRequest")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TestIdentityFirewallStoreLdapServerConnectivityRequest))]
    public class InitializeTestIdentityFirewallStoreLdapServerConnectivityRequest : Cmdlet
    {
        /// <summary>
        /// The list is mandatory, so PowerShell rejects a missing, null or empty list at binding.
        /// The strings themselves are not parsed or checked in this class.
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<string> LdapServers
        {
            get { return _LdapServers; }
            set { _LdapServers = value; _LdapServersSpecified = true;}
        }
        private List<string> _LdapServers;
        private bool _LdapServersSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TestIdentityFirewallStoreLdapServerConnectivityRequest");
            var tmp = new EvteTo.Bindings.Nsx.Policy.Model.TestIdentityFirewallStoreLdapServerConnectivityRequest();
            // Mandatory binding has already succeeded, so this flag is set whenever ProcessRecord
            // runs.
            if (_LdapServersSpecified)
            {
                tmp.LdapServers = this.LdapServers;
            }
            // Any rule about the entries is applied by the model's Validate; a null result counts
            // as none.
            var errors = tmp.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // The exception carries no message; the details are only in the error records
                // written just before it.
                throw new ArgumentException();
            }
            WriteObject(tmp);
        }
    }
}
