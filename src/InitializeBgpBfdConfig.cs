/*
 * Implements Initialize-BgpBfdConfig, which turns the optional -Enabled, -Interval and -Multiple
 * arguments into a BgpBfdConfig object. The setters record which parameters were bound, and
 * ProcessRecord copies just those onto a new model and runs its Validate method. It then either
 * writes the object or reports each validation error and throws. The output type is the one taken
 * from the pipeline by the Bfd parameter of Initialize-BgpNeighborConfig.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Serialization = Newtonsoft.Json.JsonPropertyAttribute;

using EvtetoBindingsNsxPolicy = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet ("Initialize", "BgpBfdConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvtetoBindingsNsxPolicy.BgpBfdConfig))]
    public class InitializeBgpBfdConfig : PSCmdlet
    {
        private bool _MultipleSpecified;
        private int _Multiple;
        [Parameter(Mandatory = false)]
        public int Multiple
        {
            get
            {
                return _Multiple;
            }
            set
            {
                _Multiple = value;
                _MultipleSpecified = true;
            }
        }

        /// <summary>
        /// The flag matters most for this bool. -Enabled:$false must reach the model as false,
        /// while an omitted -Enabled must leave the model's value alone, yet the field alone reads
        /// false in both cases.
        /// </summary>
        private bool _EnabledSpecified;
        private bool _Enabled;
        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }

        private bool _IntervalSpecified;
        private int _Interval;
        [Parameter(Mandatory = false)]
        public int Interval
        {
            get
            {
                return _Interval;
            }
            set
            {
                _Interval = value;
                _IntervalSpecified = true;
            }
        }

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BgpBfdConfig");
        EvtetoBindingsNsxPolicy.BgpBfdConfig _BgpBfdConfig = new EvtetoBindingsNsxPolicy.BgpBfdConfig();
        if (_EnabledSpecified)
        {
            _BgpBfdConfig.Enabled = Enabled;
        }
        if (_IntervalSpecified)
        {
            _BgpBfdConfig.Interval = Interval;
        }
        if (_MultipleSpecified)
        {
            _BgpBfdConfig.Multiple = Multiple;
        }
        // A null or empty result leads to WriteObject. Otherwise every entry is reported as an
        // error record and the throw ends the command without output.
        var _validationResult = _BgpBfdConfig.Validate();
        if (_validationResult != null && _validationResult.Any())
        {
            foreach (var error in _validationResult)
                WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));

            throw new ArgumentException();
        }
        WriteObject(_BgpBfdConfig);
    }
    }
}
