/*
 * Holds an Ibgp password as a plain string; Validate places no requirement on it, so null passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GmRtepConfig, as Initialize-GmRtepConfig builds it.</summary>
    public class GmRtepConfig
    {
        public string IbgpPassword { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
