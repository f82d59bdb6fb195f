/*
 * Declares no properties. Validate always yields an empty list, and because it is virtual,
 * subclasses may override it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NsxTUpstreamServerStatistics, as Initialize-NsxTUpstreamServerStatistics builds it.</summary>
    public class NsxTUpstreamServerStatistics
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
