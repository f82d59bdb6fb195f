/*
 * Describes a real-time Ethernet profile resource made of redundancy, Profinet and latency
 * measurement settings plus the usual naming, tags and children. Validate requires all three
 * settings objects.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RealTimeEthProfile, as Initialize-RealTimeEthProfile builds it.</summary>
    public class RealTimeEthProfile : Resource
    {
        public string Description { get; set; }

        public ParallelRedundancyProt ParallelRedundancyProt { get; set; }

        public Profinet Profinet { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public LatencyMeasurement LatencyMeasurement { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Checks run in the order ParallelRedundancyProt, Profinet, LatencyMeasurement, so with
        /// all three null the list holds three results in that order. base.Validate is not called,
        /// and the nested objects are only tested for null, not validated.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ParallelRedundancyProt == null)
            {
                results.Add(new ValidationResult("Property 'ParallelRedundancyProt' is required for RealTimeEthProfile."));
            }
            if (Profinet == null)
            {
                results.Add(new ValidationResult("Property 'Profinet' is required for RealTimeEthProfile."));
            }
            if (LatencyMeasurement == null)
            {
                results.Add(new ValidationResult("Property 'LatencyMeasurement' is required for RealTimeEthProfile."));
            }
            return results;
        }
    }
}
