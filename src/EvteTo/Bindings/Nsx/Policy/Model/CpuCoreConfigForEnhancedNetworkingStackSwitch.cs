/*
 * Pairs a NUMA node index with a logical-core count; Validate requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CpuCoreConfigForEnhancedNetworkingStackSwitch, as Initialize-CpuCoreConfigForEnhancedNetworkingStackSwitch builds it.</summary>
    public class CpuCoreConfigForEnhancedNetworkingStackSwitch
    {
        /// <summary>
        /// Unsigned, so no negative index can be stored; zero passes Validate, which only rejects
        /// null.
        /// </summary>
        public uint? NumaNodeIndex { get; set; }

        /// <summary>
        /// Signed, and Validate sets no range: zero or negative counts pass as long as the value is
        /// set.
        /// </summary>
        public int? NumLcores { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Independent checks; with both properties missing, two results come back,
            // NumaNodeIndex first.
            if (NumaNodeIndex == null)
            {
                results.Add(new ValidationResult("Property 'NumaNodeIndex' is required for CpuCoreConfigForEnhancedNetworkingStackSwitch."));
            }
            if (NumLcores == null)
            {
                results.Add(new ValidationResult("Property 'NumLcores' is required for CpuCoreConfigForEnhancedNetworkingStackSwitch."));
            }
            return results;
        }
    }
}
