using System;
using System.Linq;
using System.Management.Automation;
using Microsoft.PowerShell.Commands;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the GlobalCollectorConfig class.</para>
    /// <para type="description">Initializes a new instance of the GlobalCollectorConfig class.</para>
    /// </summary>
    [Cmdlet("Initialize", "GlobalCollectorConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GlobalCollectorConfig))]
    public class InitializeGlobalCollectorConfig : PSCmdlet
    {
        /// <summary>
        /// type <para>Non-default value specified for CollectorType. Available Function Parameter sets : CollectorType from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum CollectorType
        {
            // CollectorType is mandatory and an enum, so values outside the enum are rejected
            // during binding.
            get { return _CollectorType; }
            set { _CollectorType = value; _CollectorTypeSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum _CollectorType;
        private bool _CollectorTypeSpecified;

        /// <summary>
        /// Non-default value specified for CollectorFqdn. Available Function Parameter sets : CollectorFqdn from [GeneralRules], [SpecificRules]
        /// </summary>
        [Parameter(Mandatory = false)]
        public string CollectorFqdn
        {
            // Optional. It is copied to the object only when bound.
            get { return _CollectorFqdn; }
            set { _CollectorFqdn = value; _CollectorFqdnSpecified = true; }
        }

        private string _CollectorFqdn;
        private bool _CollectorFqdnSpecified;

        /// <summary>
        /// Non-default value specified for CollectorIp. Available Function Parameter sets : CollectorIp from [GeneralRules], [SpecificRules]
        /// </summary>
        [Parameter(Mandatory = false)]
        public string CollectorIp
        {
            // Optional. It is not checked for IP format here, so any such check is left to
            // Validate.
            get { return _CollectorIp; }
            set { _CollectorIp = value; _CollectorIpSpecified = true; }
        }

        private string _CollectorIp;
        private bool _CollectorIpSpecified;

        /// <summary>
        /// Non-default value specified for CollectorPort. Available Function Parameter sets : CollectorPort from [GeneralRules], [SpecificRules]
        /// </summary>
        [Parameter(Mandatory = true)]
        public int CollectorPort
        {
            // CollectorPort is mandatory, so its flag is always true here. Any port range check is
            // left to Validate.
            get { return _CollectorPort; }
            set { _CollectorPort = value; _CollectorPortSpecified = true; }
        }

        private int _CollectorPort;
        private bool _CollectorPortSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig");

            var output = new EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig();
            // Each field is copied only when bound, so unbound optional fields keep the model
            // defaults.
            if (_CollectorFqdnSpecified)
            {
                output.CollectorFqdn = CollectorFqdn;
            }
            if (_CollectorTypeSpecified)
            {
                output.CollectorType = CollectorType;
            }
            if (_CollectorPortSpecified)
            {
                output.CollectorPort = CollectorPort;
            }
            if (_CollectorIpSpecified)
            {
                output.CollectorIp = CollectorIp;
            }
            // Validation runs after all copies, so it sees every supplied value together.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Every error is written before the failure.
                foreach (IValidationResult result in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // Thrown after reporting. The record produces no output.
                throw new ArgumentException();
            }
            else
            {
                // Emitted only when validation returns nothing.
                WriteObject(output);
            }
        }
    }
}
