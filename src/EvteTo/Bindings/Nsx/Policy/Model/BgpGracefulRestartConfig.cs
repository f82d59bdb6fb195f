/*
 * Pairs a graceful restart Mode with a nested BgpGracefulRestartTimer. Validate returns an empty
 * list and does not call the Timer's Validate, so neither field is checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BgpGracefulRestartConfig, as Initialize-BgpGracefulRestartConfig builds it.</summary>
    public class BgpGracefulRestartConfig
    {
        public enum ModeEnum
        {
        }

        public BgpGracefulRestartTimer Timer { get; set; }

        public BgpGracefulRestartConfig.ModeEnum? Mode { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
