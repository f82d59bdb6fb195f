#pragma warning disable 1584, 1711, 1572, 1581, 1580, 1587, 1589

using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <p class="description">Generate a 'Bindings.Nsx.Policy.Model.L2Extension' object that is used as payload of operation(s) defined in EvteTo.Sdk.Nsx.Policy.Initialize module.</p>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "L2Extension")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.L2Extension))]
    public class InitializeL2Extension : PSCmdlet
    {
        /// <summary>
        /// Four optional parameters, each paired with a bound flag.
        /// </summary>
        private LocalEgress _LocalEgress;
        private bool _LocalEgressSpecified;
        private List<string> _L2vpnPaths;
        private bool _L2vpnPathsSpecified;
        private int _TunnelId;
        private bool _TunnelIdSpecified;
        private string _L2vpnPath;
        private bool _L2vpnPathSpecified;

        /// <summary>
        /// <p class="description">Represents parameter 'LocalEgress', which is represented as 'local_egress' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = false)]
        public LocalEgress LocalEgress 
        {
            get { return _LocalEgress; }
            set 
            {
                _LocalEgress = value;
                _LocalEgressSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'L2vpnPaths', which is represented as 'l2vpn_paths' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public List<string> L2vpnPaths 
        {
            get { return _L2vpnPaths; }
            set 
            {
                _L2vpnPaths = value;
                _L2vpnPathsSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'TunnelId', which is represented as 'tunnel_id' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public int TunnelId 
        {
            get { return _TunnelId; }
            set 
            {
                // TunnelId is an int. The flag keeps an explicit 0 apart from an unbound
                // parameter.
                _TunnelId = value;
                _TunnelIdSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'L2vpnPath', which is represented as 'l2vpn_path' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string L2vpnPath 
        {
            get { return _L2vpnPath; }
            set 
            {
                _L2vpnPath = value;
                _L2vpnPathSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">This method runs per item in the pipeline, if any.</p>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2Extension");
            global::EvteTo.Bindings.Nsx.Policy.Model.L2Extension resultObject = new global::EvteTo.Bindings.Nsx.Policy.Model.L2Extension();
            // Only parameters flagged as bound are copied, so properties left unbound keep
            // whatever the new model object starts with.
            if (_L2vpnPathSpecified)
            {
                resultObject.L2vpnPath = L2vpnPath;
            }
            if (_L2vpnPathsSpecified)
            {
                resultObject.L2vpnPaths = L2vpnPaths;
            }
            if (_TunnelIdSpecified)
            {
                resultObject.TunnelId = TunnelId;
            }
            // When the value comes from the pipeline, this copies the current item.
            if (_LocalEgressSpecified)
            {
                resultObject.LocalEgress = LocalEgress;
            }
            // All four properties are set before validation, so rules that span several properties
            // see them together.
            IEnumerable<IValidationResult> validateFailureResults = resultObject.Validate();
            // A null result is treated as success.
            if ((validateFailureResults != null) && (validateFailureResults.Any()))
            {
                foreach (IValidationResult failure in validateFailureResults)
                {
                    // One InvalidArgument error is written per failure.
                    WriteError(new ErrorRecord(new System.ArgumentException(failure.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, failure));
                }
                // Terminating here means no L2Extension is written for invalid input. It also
                // stops processing of any remaining pipeline items.
                throw new System.ArgumentException();
            }

            WriteObject(resultObject);
        }
    }
}
