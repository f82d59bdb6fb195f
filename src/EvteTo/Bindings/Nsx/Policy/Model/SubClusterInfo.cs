/*
 * Describes a sub cluster by its type and its discovered node ids. Validate requires only
 * SubClusterType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubClusterInfo, as Initialize-SubClusterInfo builds it.</summary>
    public class SubClusterInfo
    {
        public enum SubClusterTypeEnum
        {
        }

        public List<string> DiscoveredNodeIds { get; set; }

        /// <summary>
        /// SubClusterType is nullable, so an unset type can be detected, and Validate adds a
        /// message when it is null. DiscoveredNodeIds may be null or empty.
        /// </summary>
        public SubClusterInfo.SubClusterTypeEnum? SubClusterType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SubClusterType == null)
            {
                results.Add(new ValidationResult("Property 'SubClusterType' is required for SubClusterInfo."));
            }
            return results;
        }
    }
}
