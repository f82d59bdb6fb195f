/*
 * Implements Initialize-BgpGracefulRestartTimer, which sets StaleRouteTimer and RestartTimer on a
 * new BgpGracefulRestartTimer only when those parameters were given. It validates the result and
 * writes it out. The emitted object is the type that the Timer parameter of
 * Initialize-BgpGracefulRestartConfig takes from the pipeline.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Serialization = Newtonsoft.Json.JsonPropertyAttribute;

using EvtetoBindingsNsxPolicy = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet ("Initialize", "BgpGracefulRestartTimer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvtetoBindingsNsxPolicy.BgpGracefulRestartTimer))]
    public class InitializeBgpGracefulRestartTimer : PSCmdlet
    {
        /// <summary>
        /// Both timers are held as long. -StaleRouteTimer 0 is still assigned to the model because
        /// the flag is raised, whereas an omitted timer leaves the model's value untouched.
        /// </summary>
        private bool _StaleRouteTimerSpecified;
        private long _StaleRouteTimer;
        [Parameter(Mandatory = false)]
        public long StaleRouteTimer
        {
            get
            {
                return _StaleRouteTimer;
            }
            set
            {
                _StaleRouteTimer = value;
                _StaleRouteTimerSpecified = true;
            }
        }

        private bool _RestartTimerSpecified;
        private long _RestartTimer;
        [Parameter(Mandatory = false)]
        public long RestartTimer
        {
            get
            {
                return _RestartTimer;
            }
            set
            {
                _RestartTimer = value;
                _RestartTimerSpecified = true;
            }
        }

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BgpGracefulRestartTimer");
        EvtetoBindingsNsxPolicy.BgpGracefulRestartTimer _BgpGracefulRestartTimer = new EvtetoBindingsNsxPolicy.BgpGracefulRestartTimer();
        if (_StaleRouteTimerSpecified)
        {
            _BgpGracefulRestartTimer.StaleRouteTimer = StaleRouteTimer;
        }
        if (_RestartTimerSpecified)
        {
            _BgpGracefulRestartTimer.RestartTimer = RestartTimer;
        }
        // This cmdlet does no bounds checking of its own on either timer. Any value the model's
        // Validate rejects comes back here as error records followed by the throw.
        var _validationResult = _BgpGracefulRestartTimer.Validate();
        if (_validationResult != null && _validationResult.Any())
        {
            foreach (var error in _validationResult)
                WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));

            throw new ArgumentException();
        }
        WriteObject(_BgpGracefulRestartTimer);
    }
    }
}
