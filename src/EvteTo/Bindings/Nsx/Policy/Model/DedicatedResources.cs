/*
 * Holds a list of Tier0s strings that may be null or empty, since Validate checks nothing and
 * returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DedicatedResources, as Initialize-DedicatedResources builds it.</summary>
    public class DedicatedResources
    {
        public List<string> Tier0s { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
