/*
 * Models an IP protocol service entry whose only own value is a protocol number, and checks that
 * this number is set before the entry is used.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPProtocolServiceEntry, as Initialize-IPProtocolServiceEntry builds it.</summary>
    public class IPProtocolServiceEntry : ServiceEntry
    {
        /// <summary>
        /// Nullable so that an unset value can be told apart from zero; Validate treats only null
        /// as missing.
        /// </summary>
        public ulong? ProtocolNumber { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ProtocolNumber == null)
            {
                results.Add(new ValidationResult("Property 'ProtocolNumber' is required for IPProtocolServiceEntry."));
            }
            return results;
        }
    }
}
