/*
 * Carries the sequence number and identifier of an ICMP echo request as unsigned nullable values;
 * Validate requires neither.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IcmpEchoRequestHeader, as Initialize-IcmpEchoRequestHeader builds it.</summary>
    public class IcmpEchoRequestHeader
    {
        public ulong? Sequence { get; set; }

        public ulong? Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
