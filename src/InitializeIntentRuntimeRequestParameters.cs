using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds the parameters for a runtime status query: the intent path and an
    /// optional site path.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IntentRuntimeRequestParameters", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IntentRuntimeRequestParameters))]
    public class InitializeIntentRuntimeRequestParameters : PSCmdlet
    {
        
        /// <summary>
        /// Determine the path of intent to report status
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String IntentPath
        {
            get { return _IntentPath; }
            set { _IntentPath = value; _IntentPathSpecified = true; }
        }
        private System.String _IntentPath;
        private bool _IntentPathSpecified;
        /// <summary>
        /// Specifies a site intent path to get enforcement runtime status on a particular
        /// site. If not specified, then the status of service running on other cluster(s)
        /// except the primary cluster will be returned.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String SitePath
        {
            get { return _SitePath; }
            set { _SitePath = value; _SitePathSpecified = true; }
        }
        private System.String _SitePath;
        private bool _SitePathSpecified;
        
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IntentRuntimeRequestParameters");
            var data = new EvteTo.Bindings.Nsx.Policy.Model.IntentRuntimeRequestParameters();
            
            if (_IntentPathSpecified)
            {
                data.IntentPath = IntentPath;
            }
            
            // SitePath is copied only when bound. An explicit null is still copied, so it is
            // distinct from leaving the parameter out.
            if (_SitePathSpecified)
            {
                data.SitePath = SitePath;
            }
            
            var validationResults = data.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var err in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "", ErrorCategory.NotSpecified, err));
                }
                // Each error is written first and then the throw terminates, so no request object
                // is output.
                throw new ArgumentException();
            }
            
            WriteObject(data);
        }
        
    }
}
