/*
 * Extends ConnectivityAdvancedConfig with a forwarding up timer. Its Validate override returns a
 * new empty list without calling base.Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0AdvancedConfig, as Initialize-Tier0AdvancedConfig builds it.</summary>
    public class Tier0AdvancedConfig : ConnectivityAdvancedConfig
    {
        public ulong? ForwardingUpTimer { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
