/*
 * Declares a resource-kind enum with the single member IpBlockQuotaState. The class holds no
 * properties, and Validate always returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>QuotaState, named by the Initialize cmdlets.</summary>
    public class QuotaState
    {
        public enum ResourceTypeEnum
        {
            IpBlockQuotaState
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
