/*
 * Holds four nullable integer timing values and a supervision multicast address string. Validate
 * returns a new empty list, so nothing is required, no integer is range-checked and the address is
 * not parsed.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ParallelRedundancyProtocolConfig, as Initialize-ParallelRedundancyProtocolConfig builds it.</summary>
    public class ParallelRedundancyProtocolConfig
    {
        public int? NodeForgetTime { get; set; }

        public int? LifeCheckInterval { get; set; }

        public string SupervisionMulticastAddress { get; set; }

        public int? EntryForgetTime { get; set; }

        public int? NodeRebootInterval { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
