/*
 * Holds a nullable count and a mask string. Validate returns a new empty list, so neither value is
 * required or checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OtherCidrsMsg, as Initialize-OtherCidrsMsg builds it.</summary>
    public class OtherCidrsMsg
    {
        public int? TotalCount { get; set; }

        public string Mask { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
