/*
 * Holds a destination IP string and an optional message type; Validate returns a new empty list,
 * so any combination of values, including both null, passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EvvetoHeader, as Initialize-EvvetoHeader builds it.</summary>
    public class EvvetoHeader
    {
        public enum MsgTypeEnum
        {
        }

        public string DstIp { get; set; }

        public EvvetoHeader.MsgTypeEnum? MsgType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
