/*
 * Wraps one optional Connectivity enum value, where null leaves it unset; Validate applies no
 * rule, even to a null Connectivity, and returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConnectivityAdvancedConfig, as Initialize-ConnectivityAdvancedConfig builds it.</summary>
    public class ConnectivityAdvancedConfig
    {
        public enum ConnectivityEnum
        {
        }

        public ConnectivityAdvancedConfig.ConnectivityEnum? Connectivity { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
