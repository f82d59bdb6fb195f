/*
 * Builds one TraceflowVlanExtensionBasicInfo model whose only settable input is SourceNetworkType.
 * If that parameter was bound, its value is copied onto the model. The model then validates
 * itself. Failures are written as errors and end the record with an exception; otherwise the model
 * is written to the pipeline.
 */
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
    [Cmdlet(VerbsData.Initialize, "TraceflowVlanExtensionBasicInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo))]
    public class InitializeTraceflowVlanExtensionBasicInfo : PSCmdlet
    {
        /// <summary>
        /// The default is the enum's zero-valued member, which the caller cannot tell apart from an
        /// explicit choice. The flag below keeps an omitted parameter from overwriting the model's
        /// own value.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo.SourceNetworkTypeEnum _SourceNetworkType = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo.SourceNetworkTypeEnum);
        private bool _SourceNetworkTypeSpecified = false;

        /// <summary>
        /// <para type="description">Type of Network packet came from</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo.SourceNetworkTypeEnum SourceNetworkType
        {
            get
            {
                return _SourceNetworkType;
            }

            set
            {
                _SourceNetworkType = value;
                // Set only through PowerShell binding or a direct assignment, never by
                // ProcessRecord itself.
                _SourceNetworkTypeSpecified = true;
            }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo();
            // With the parameter omitted, nothing is copied, so the model keeps the value its
            // constructor gave it.
            if (_SourceNetworkTypeSpecified)
            {
                _result.SourceNetworkType = SourceNetworkType;
            }

            var validationResults = _result.Validate();
            // A null or empty result means the model passed its checks.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Raised after every error is written, so no half-checked object reaches the
                // pipeline.
                throw new ArgumentException();
            }

            // One model per ProcessRecord call.
            WriteObject(_result);
        }
    }
}
