/*
 * Holds an enabled flag and hello and hold intervals as nullable ints; Validate checks neither
 * their range nor their relative size.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0InterfacePimConfig, as Initialize-Tier0InterfacePimConfig builds it.</summary>
    public class Tier0InterfacePimConfig
    {
        public int? HoldInterval { get; set; }

        public bool? Enabled { get; set; }

        public int? HelloInterval { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
