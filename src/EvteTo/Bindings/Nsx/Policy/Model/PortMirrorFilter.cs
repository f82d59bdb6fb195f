/*
 * Filters mirrored traffic by source and destination IPs and ports, and by protocol. The ports are
 * plain strings and no field is required, so Validate always returns an empty list without
 * inspecting the IPAddresses objects.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PortMirrorFilter, as Initialize-PortMirrorFilter builds it.</summary>
    public class PortMirrorFilter
    {
        public enum ProtocolEnum
        {
        }

        public string DestinationPorts { get; set; }

        public IPAddresses SourceIps { get; set; }

        public PortMirrorFilter.ProtocolEnum? Protocol { get; set; }

        public IPAddresses DestinationIps { get; set; }

        public string SourcePorts { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
