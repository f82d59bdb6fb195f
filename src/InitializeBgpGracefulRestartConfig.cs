/*
 * Implements Initialize-BgpGracefulRestartConfig, which builds a BgpGracefulRestartConfig from an
 * optional Mode and an optional Timer, validates it and writes it out. Timer accepts pipeline
 * input, so objects emitted by Initialize-BgpGracefulRestartTimer can be piped in. ProcessRecord
 * then runs once per piped timer and produces one config for each.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Serialization = Newtonsoft.Json.JsonPropertyAttribute;

using EvtetoBindingsNsxPolicy = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet ("Initialize", "BgpGracefulRestartConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvtetoBindingsNsxPolicy.BgpGracefulRestartConfig))]
    public class InitializeBgpGracefulRestartConfig : PSCmdlet
    {
        private bool _TimerSpecified;
        private EvtetoBindingsNsxPolicy.BgpGracefulRestartTimer _Timer;
        /// <summary>
        /// Binding by value places each piped BgpGracefulRestartTimer here and raises the flag
        /// before the matching ProcessRecord call. The flag then stays true for the records that
        /// follow.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvtetoBindingsNsxPolicy.BgpGracefulRestartTimer Timer
        {
            get
            {
                return _Timer;
            }
            set
            {
                _Timer = value;
                _TimerSpecified = true;
            }
        }

        private bool _ModeSpecified;
        /// <summary>
        /// Because the parameter is an enum, PowerShell converts a string argument to a ModeEnum
        /// member at binding time. A name that matches no member fails before ProcessRecord runs.
        /// </summary>
        private EvtetoBindingsNsxPolicy.BgpGracefulRestartConfig.ModeEnum _Mode;
        [Parameter(Mandatory = false)]
        public EvtetoBindingsNsxPolicy.BgpGracefulRestartConfig.ModeEnum Mode
        {
            get
            {
                return _Mode;
            }
            set
            {
                _Mode = value;
                _ModeSpecified = true;
            }
        }

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BgpGracefulRestartConfig");
        EvtetoBindingsNsxPolicy.BgpGracefulRestartConfig _BgpGracefulRestartConfig = new EvtetoBindingsNsxPolicy.BgpGracefulRestartConfig();
        if (_ModeSpecified)
        {
            _BgpGracefulRestartConfig.Mode = Mode;
        }
        if (_TimerSpecified)
        {
            _BgpGracefulRestartConfig.Timer = Timer;
        }
        // Whatever Validate reports for the chosen Mode and Timer is written as one error record
        // per entry before the throw.
        var _validationResult = _BgpGracefulRestartConfig.Validate();
        if (_validationResult != null && _validationResult.Any())
        {
            foreach (var error in _validationResult)
                WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));

            throw new ArgumentException();
        }
        WriteObject(_BgpGracefulRestartConfig);
    }
    }
}
