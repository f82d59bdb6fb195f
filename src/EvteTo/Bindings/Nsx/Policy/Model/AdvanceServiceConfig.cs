/*
 * Holds a service name and a messaging service name, both optional. Validate always returns a new
 * empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AdvanceServiceConfig, as Initialize-AdvanceServiceConfig builds it.</summary>
    public class AdvanceServiceConfig
    {
        public string MessagingServiceName { get; set; }

        public string ServiceName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
