/*
 * Holds one DistributedVxlanConnection inside a child policy resource, and its validation reports
 * a problem only when that connection is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDistributedVxlanConnection, as Initialize-ChildDistributedVxlanConnection builds it.</summary>
    public class ChildDistributedVxlanConnection : ChildPolicyConfigResource
    {
        public DistributedVxlanConnection DistributedVxlanConnection { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DistributedVxlanConnection == null)
            {
                results.Add(new ValidationResult("Property 'DistributedVxlanConnection' is required for ChildDistributedVxlanConnection."));
            }
            // This returns an empty list when DistributedVxlanConnection is assigned, and a single
            // required-property result when it is null; nothing inside the connection is examined.
            return results;
        }
    }
}
