/*
 * Declares three sampling types but has no property that holds one; Validate returns a new empty
 * list, so any instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SamplingArgument, named by the Initialize cmdlets.</summary>
    public class SamplingArgument
    {
        public enum SamplingTypeEnum
        {
            FirstNSampling,
            IntervalSampling,
            PacketNumberSampling
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
