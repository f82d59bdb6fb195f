/*
 * Builds a VrniGlobalCollector model from collector address, port, type and report interval
 * parameters, validates it and writes it to the pipeline. CollectorType, CollectorPort and
 * ReportInterval are mandatory; the FQDN and IP strings are optional and copied only when bound.
 * Each setter raises a Specified flag that ProcessRecord checks before copying. A failed Validate
 * is reported message by message and then thrown.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model.VrniGlobalCollector;

    [Cmdlet(VerbsData.Initialize, "VrniGlobalCollector", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VrniGlobalCollector))]
    public class InitializeVrniGlobalCollector : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VrniGlobalCollector");
            var model = new Model();
            if (_CollectorFqdnSpecified)
            {
                model.CollectorFqdn = CollectorFqdn;
            }

            // CollectorType's enum comes from GlobalCollectorConfig, not VrniGlobalCollector;
            // PowerShell converts the argument to that enum while binding.
            if (_CollectorTypeSpecified)
            {
                model.CollectorType = CollectorType;
            }

            if (_CollectorPortSpecified)
            {
                model.CollectorPort = CollectorPort;
            }

            // CollectorFqdn and CollectorIp are independent: either, both or neither may be given,
            // and this code does not require one of them. Any such rule belongs to Validate.
            if (_CollectorIpSpecified)
            {
                model.CollectorIp = CollectorIp;
            }
            // An interval of 0 or a negative number passes binding as an Int32 and is copied; any
            // range check is Validate's.
            if (_ReportIntervalSpecified)
            {
                model.ReportInterval = ReportInterval;
            }

            var results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The throw follows the reported errors, so the command ends without output when
                // the model is invalid.
                throw new ArgumentException();
            }

            WriteObject(model);
        }

        private EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum _CollectorType;

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum CollectorType
        {
            get { return _CollectorType; }
            set
            {
                _CollectorType = value;
                _CollectorTypeSpecified = true;
            }
        }

        private bool _CollectorTypeSpecified;

        private System.String _CollectorFqdn;

        [Parameter(Mandatory = false)]
        public System.String CollectorFqdn
        {
            get { return _CollectorFqdn; }
            set
            {
                _CollectorFqdn = value;
                _CollectorFqdnSpecified = true;
            }
        }

        private bool _CollectorFqdnSpecified;

        private System.Int32 _ReportInterval;

        /// <summary>
        /// ReportInterval is mandatory and is bound, and ProcessRecord copies it onto the
        /// model.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Int32 ReportInterval
        {
            get { return _ReportInterval; }
            set
            {
                _ReportInterval = value;
                _ReportIntervalSpecified = true;
            }
        }

        private bool _ReportIntervalSpecified;

        private System.String _CollectorIp;

        [Parameter(Mandatory = false)]
        public System.String CollectorIp
        {
            get { return _CollectorIp; }
            set
            {
                _CollectorIp = value;
                _CollectorIpSpecified = true;
            }
        }

        private bool _CollectorIpSpecified;

        /// <summary>
        /// CollectorPort is an Int32, so a number such as 70000 binds without error here; any port
        /// range rule is left to Validate.
        /// </summary>
        private System.Int32 _CollectorPort;

        [Parameter(Mandatory = true)]
        public System.Int32 CollectorPort
        {
            get { return _CollectorPort; }
            set
            {
                _CollectorPort = value;
                _CollectorPortSpecified = true;
            }
        }

        private bool _CollectorPortSpecified;
    }
}
