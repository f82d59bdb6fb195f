/*
 * Pairs one LBVirtualServer with the inherited child-resource fields, and Validate reports when it
 * is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLBVirtualServer, as Initialize-ChildLBVirtualServer builds it.</summary>
    public class ChildLBVirtualServer : ChildPolicyConfigResource
    {
        public LBVirtualServer LBVirtualServer { get; set; }

        /// <summary>
        /// Only the null test runs here; a set virtual server returns an empty list, and a null one
        /// exactly one result.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LBVirtualServer == null)
            {
                results.Add(new ValidationResult("Property 'LBVirtualServer' is required for ChildLBVirtualServer."));
            }
            return results;
        }
    }
}
