/*
 * A ServiceEntry for ICMP that carries a protocol choice and optional code and type numbers.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ICMPTypeServiceEntry, as Initialize-ICMPTypeServiceEntry builds it.</summary>
    public class ICMPTypeServiceEntry : ServiceEntry
    {
        public enum ProtocolEnum
        {
        }

        public ICMPTypeServiceEntry.ProtocolEnum? Protocol { get; set; }

        /// <summary>
        /// Unsigned and nullable, so null means no code was given. Validate sets no range on it.
        /// </summary>
        public ulong? IcmpCode { get; set; }

        public ulong? IcmpType { get; set; }

        /// <summary>
        /// Only Protocol is required; IcmpType and IcmpCode may be null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Protocol == null)
            {
                results.Add(new ValidationResult("Property 'Protocol' is required for ICMPTypeServiceEntry."));
            }
            return results;
        }
    }
}
