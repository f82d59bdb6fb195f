/*
 * Declares a nested ResourceType enum with the single member GreTunnelTrafficStatistics and no
 * properties; Validate returns a new empty list, so every instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TunnelTrafficStatistics, named by the Initialize cmdlets.</summary>
    public class TunnelTrafficStatistics
    {
        public enum ResourceTypeEnum
        {
            GreTunnelTrafficStatistics
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
