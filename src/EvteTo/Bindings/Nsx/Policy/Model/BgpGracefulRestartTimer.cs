/*
 * Holds the two nullable long timer values used by BgpGracefulRestartConfig.Timer. Validate
 * returns an empty list, so either one may be null or any long.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BgpGracefulRestartTimer, as Initialize-BgpGracefulRestartTimer builds it.</summary>
    public class BgpGracefulRestartTimer
    {
        public long? StaleRouteTimer { get; set; }

        public long? RestartTimer { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
