/*
 * Carries an optional IPv4 pool size as an unsigned value, so it cannot be negative. Validate
 * always returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticPoolConfig, as Initialize-StaticPoolConfig builds it.</summary>
    public class StaticPoolConfig
    {
        public uint? Ipv4PoolSize { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
