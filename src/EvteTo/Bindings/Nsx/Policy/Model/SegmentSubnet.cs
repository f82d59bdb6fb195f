using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentSubnet, as Initialize-SegmentSubnet builds it.</summary>
    public class SegmentSubnet
    {
        public string GatewayAddress { get; set; }

        /// <summary>
        /// Typed as the base class, this can hold a V4 or V6 config; its Validate is not called
        /// here.
        /// </summary>
        public SegmentDhcpConfig DhcpConfig { get; set; }

        public List<string> DhcpRanges { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
