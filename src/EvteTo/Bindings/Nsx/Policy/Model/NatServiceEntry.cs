/*
 * Extends ServiceEntry with source, destination and translated port strings and a protocol.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NatServiceEntry, as Initialize-NatServiceEntry builds it.</summary>
    public class NatServiceEntry : ServiceEntry
    {
        public enum ProtocolEnum
        {
        }

        public string DestinationPorts { get; set; }

        public NatServiceEntry.ProtocolEnum? Protocol { get; set; }

        public string TranslatedPorts { get; set; }

        public string SourcePorts { get; set; }

        /// <summary>
        /// Always returns an empty list: no member is required, and the port strings are not
        /// parsed.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
