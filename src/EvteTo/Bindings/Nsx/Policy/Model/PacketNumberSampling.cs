/*
 * Describes sampling by packet number as a SamplingArgument subclass with a sampling type and a
 * rate. Validate does not call the base Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PacketNumberSampling, as Initialize-PacketNumberSampling builds it.</summary>
    public class PacketNumberSampling : SamplingArgument
    {
        public SamplingArgument.SamplingTypeEnum? SamplingType { get; set; }

        public long? SamplingRate { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks always run, so a value with neither field set gets two results,
            // SamplingType first. A rate of zero or below is non-null and passes.
            if (SamplingType == null)
            {
                results.Add(new ValidationResult("Property 'SamplingType' is required for PacketNumberSampling."));
            }
            if (SamplingRate == null)
            {
                results.Add(new ValidationResult("Property 'SamplingRate' is required for PacketNumberSampling."));
            }
            return results;
        }
    }
}
