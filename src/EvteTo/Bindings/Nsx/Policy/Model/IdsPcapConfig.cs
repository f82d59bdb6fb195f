/*
 * Holds IDS packet-capture settings: an enabled flag and nullable packet and byte counts. Validate
 * requires nothing and checks no ranges, so zero or negative counts pass.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsPcapConfig, as Initialize-IdsPcapConfig builds it.</summary>
    public class IdsPcapConfig
    {
        public int? PcapByteCount { get; set; }

        public int? PcapPacketCount { get; set; }

        public bool? PcapEnabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
