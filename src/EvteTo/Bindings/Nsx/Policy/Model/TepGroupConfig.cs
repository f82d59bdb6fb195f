/*
 * Holds a single nullable flag; Validate accepts all three states: null, true and false.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TepGroupConfig, as Initialize-TepGroupConfig builds it.</summary>
    public class TepGroupConfig
    {
        public bool? EnableTepGroupingOnEdge { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
