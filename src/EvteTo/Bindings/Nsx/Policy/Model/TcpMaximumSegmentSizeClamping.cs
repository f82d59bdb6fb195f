/*
 * Pairs an optional maximum segment size with a nullable direction; Validate returns a new empty
 * list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TcpMaximumSegmentSizeClamping, as Initialize-TcpMaximumSegmentSizeClamping builds it.</summary>
    public class TcpMaximumSegmentSizeClamping
    {
        public enum DirectionEnum
        {
        }

        /// <summary>
        /// Signed 64-bit and unchecked, so 0 or negative values reach callers unchanged.
        /// </summary>
        public long? MaxSegmentSize { get; set; }

        public TcpMaximumSegmentSizeClamping.DirectionEnum? Direction { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
