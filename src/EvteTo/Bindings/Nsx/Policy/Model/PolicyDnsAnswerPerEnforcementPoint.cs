/*
 * Holds no data and only declares a nested resource type enum with one value. Validate returns an
 * empty list on every call.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyDnsAnswerPerEnforcementPoint, named by the Initialize cmdlets.</summary>
    public class PolicyDnsAnswerPerEnforcementPoint
    {
        public enum ResourceTypeEnum
        {
            NsxTDnsAnswer
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
