/*
 * Declares no properties, so its virtual Validate has nothing to check and returns a new empty
 * list each time.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NsxTPerNodeUsedCacheStatistics, as Initialize-NsxTPerNodeUsedCacheStatistics builds it.</summary>
    public class NsxTPerNodeUsedCacheStatistics
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
