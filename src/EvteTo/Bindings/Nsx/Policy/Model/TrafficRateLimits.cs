/*
 * Holds four optional unsigned limits named for broadcast and multicast traffic in each direction.
 * Using uint rules out negative values. Validate returns a new empty list, so null or any uint
 * passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TrafficRateLimits, as Initialize-TrafficRateLimits builds it.</summary>
    public class TrafficRateLimits
    {
        public uint? RxMulticast { get; set; }

        public uint? TxBroadcast { get; set; }

        public uint? RxBroadcast { get; set; }

        public uint? TxMulticast { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
