/*
 * Holds a single nullable Enabled flag; Validate always returns an empty list, so null, true and
 * false are all accepted.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LoadBalancerVPCEndpoint, as Initialize-LoadBalancerVPCEndpoint builds it.</summary>
    public class LoadBalancerVPCEndpoint
    {
        public bool? Enabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
