/*
 * Holds no properties. Validate returns a new empty list, so an OpsGlobalConfig that sets
 * OperationFeatureDisabled gains no checks from it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OperationVerticalConfig, as Initialize-OperationVerticalConfig builds it.</summary>
    public class OperationVerticalConfig
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
