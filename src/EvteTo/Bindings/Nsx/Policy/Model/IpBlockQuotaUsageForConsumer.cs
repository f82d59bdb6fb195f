/*
 * Records how much of an IP block quota one consumer, named by path, has used, as CIDR and
 * single-IP counts. Validate returns an empty list, so all three fields may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpBlockQuotaUsageForConsumer, as Initialize-IpBlockQuotaUsageForConsumer builds it.</summary>
    public class IpBlockQuotaUsageForConsumer
    {
        public string ConsumerPath { get; set; }

        public int? CidrsConsumed { get; set; }

        public int? SingleIpsConsumed { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
