/*
 * Has no properties, and Validate always returns a new empty list, so any instance counts as
 * valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DpuInfo, as Initialize-DpuInfo builds it.</summary>
    public class DpuInfo
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
