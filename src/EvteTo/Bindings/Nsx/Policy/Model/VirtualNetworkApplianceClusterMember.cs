/*
 * Declares no properties. Validate returns a new empty list, so every instance reports no
 * problems.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VirtualNetworkApplianceClusterMember, as Initialize-VirtualNetworkApplianceClusterMember builds it.</summary>
    public class VirtualNetworkApplianceClusterMember
    {
        /// <summary>
        /// Virtual, so a subclass can add checks by overriding it.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
