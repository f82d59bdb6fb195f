/*
 * Holds one Tunnel as a child policy configuration resource and exposes Validate to report a
 * missing tunnel.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTunnel, as Initialize-ChildTunnel builds it.</summary>
    public class ChildTunnel : ChildPolicyConfigResource
    {
        public Tunnel Tunnel { get; set; }

        /// <summary>
        /// Yields one required-property result when Tunnel is null and an empty list otherwise. The
        /// tunnel's own fields are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tunnel == null)
            {
                results.Add(new ValidationResult("Property 'Tunnel' is required for ChildTunnel."));
            }
            return results;
        }
    }
}
