/*
 * Service entry listing source and destination port strings for a layer-4 protocol. It adds a
 * required-protocol check to the inherited ServiceEntry shape.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L4PortSetServiceEntry, as Initialize-L4PortSetServiceEntry builds it.</summary>
    public class L4PortSetServiceEntry : ServiceEntry
    {
        public enum L4ProtocolEnum
        {
            TCP
        }

        /// <summary>
        /// Ports are kept as strings and are neither parsed nor checked, and a null list is
        /// accepted.
        /// </summary>
        public List<string> DestinationPorts { get; set; }

        public List<string> SourcePorts { get; set; }

        public L4PortSetServiceEntry.L4ProtocolEnum? L4Protocol { get; set; }

        /// <summary>
        /// Overrides without calling base.Validate, so L4Protocol is the only member tested: a null
        /// value gives one result, and a set value gives an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L4Protocol == null)
            {
                results.Add(new ValidationResult("Property 'L4Protocol' is required for L4PortSetServiceEntry."));
            }
            return results;
        }
    }
}
