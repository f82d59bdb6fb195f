using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Cmdlet {ResourceType} Object Creator</para>
    /// <para type="description">Initializes a powershell object to be used for the corresponding API method parameter or within a data structure for an API call.</para> 
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "TraceflowRequestParameter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowRequestParameter))]
    public class InitializeTraceflowRequestParameter : PSCmdlet
    {
        private string _ResourceType = default(string);
        /// <summary>
        /// Here the discriminator is a plain string, not an enum, so any text passes binding and
        /// only Validate can reject it.
        /// </summary>
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// <para type="description">ResourceType</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }

            set
            {
                _ResourceType = value;
                // A mandatory string parameter, so it is set before ProcessRecord runs.
                _ResourceTypeSpecified = true;
            }
        }

        private string _EnforcementPointPath = default(string);
        /// <summary>
        /// The path flag records whether the caller bound it.
        /// </summary>
        private bool _EnforcementPointPathSpecified = false;

        /// <summary>
        /// <para type="description">Path of the enforcement point to start the traceflow from.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string EnforcementPointPath
        {
            get
            {
                return _EnforcementPointPath;
            }

            set
            {
                _EnforcementPointPath = value;
                // The parameter is mandatory, so this flag is set before ProcessRecord runs.
                _EnforcementPointPathSpecified = true;
            }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowRequestParameter");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowRequestParameter _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowRequestParameter();
            /*Setting Discriminator Value, This was updated from the user specified value*/
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }
            if (_EnforcementPointPathSpecified)
            {
                _result.EnforcementPointPath = EnforcementPointPath;
            }

            var validationResults = _result.Validate();
            // A null result counts as passing.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // Each failure is written with its own message and the failing result
                    // attached.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Throwing stops the command before an invalid request object is written.
                throw new ArgumentException();
            }

            // Only a validated request object reaches the pipeline.
            WriteObject(_result);
        }
    }
}
