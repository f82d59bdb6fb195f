/*
 * Pairs a nullable TrafficName enum with a DynamicResPoolName string. Validate always returns a
 * new empty list, so both may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyHostInfraTrafficType, as Initialize-PolicyHostInfraTrafficType builds it.</summary>
    public class PolicyHostInfraTrafficType
    {
        public enum TrafficNameEnum
        {
        }

        public string DynamicResPoolName { get; set; }

        /// <summary>
        /// Nullable, so an unset name is null.
        /// </summary>
        public PolicyHostInfraTrafficType.TrafficNameEnum? TrafficName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
