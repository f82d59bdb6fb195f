/*
 * Declares a single-name ResourceTypeEnum without any property that uses it; Validate checks
 * nothing and returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DNSForwarderStatusPerEnforcementPoint, named by the Initialize cmdlets.</summary>
    public class DNSForwarderStatusPerEnforcementPoint
    {
        public enum ResourceTypeEnum
        {
            NsxTDNSForwarderStatus
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
