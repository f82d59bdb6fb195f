/*
 * Carries SNAT, IP block and logging settings, all optional. Validate returns a new empty list on
 * every call, so no combination of values is rejected.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ProviderNatConfig, as Initialize-ProviderNatConfig builds it.</summary>
    public class ProviderNatConfig
    {
        public bool? EnableSnat { get; set; }

        public string IpBlock { get; set; }

        public bool? LoggingEnabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
