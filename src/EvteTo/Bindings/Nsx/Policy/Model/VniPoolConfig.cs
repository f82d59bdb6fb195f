/*
 * Describes a VNI pool as a start value and an end value on top of Resource. Validate requires
 * both bounds.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VniPoolConfig, as Initialize-VniPoolConfig builds it.</summary>
    public class VniPoolConfig : Resource
    {
        public string Description { get; set; }

        public int? Start { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// The upper bound of the pool. Validate tests only for null; the two bounds are not
        /// compared with each other.
        /// </summary>
        public int? VarEnd { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// The base Validate is not called. A new instance with neither bound set yields two
        /// messages, Start then VarEnd.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Start == null)
            {
                results.Add(new ValidationResult("Property 'Start' is required for VniPoolConfig."));
            }
            if (VarEnd == null)
            {
                results.Add(new ValidationResult("Property 'VarEnd' is required for VniPoolConfig."));
            }
            return results;
        }
    }
}
