/*
 * Pairs a maximum segment size with a clamping direction. Both are nullable, and Validate accepts
 * any values, so nothing here limits the size range.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2TcpMaxSegmentSizeClamping, as Initialize-L2TcpMaxSegmentSizeClamping builds it.</summary>
    public class L2TcpMaxSegmentSizeClamping
    {
        public enum DirectionEnum
        {
        }

        public long? MaxSegmentSize { get; set; }

        public L2TcpMaxSegmentSizeClamping.DirectionEnum? Direction { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
