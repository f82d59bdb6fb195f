/*
 * Holds one DistributedVlanConnection inside a child policy resource, and its validation reports a
 * problem only when that connection is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDistributedVlanConnection, as Initialize-ChildDistributedVlanConnection builds it.</summary>
    public class ChildDistributedVlanConnection : ChildPolicyConfigResource
    {
        public DistributedVlanConnection DistributedVlanConnection { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DistributedVlanConnection == null)
            {
                results.Add(new ValidationResult("Property 'DistributedVlanConnection' is required for ChildDistributedVlanConnection."));
            }
            // The list is empty, never null, for a set DistributedVlanConnection, and holds
            // exactly one result when it is null; the connection's own fields are not checked.
            return results;
        }
    }
}
