/*
 * Carries one HostTransportNodeCollection as a child policy config resource and validates only
 * that the payload was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildHostTransportNodeCollection, as Initialize-ChildHostTransportNodeCollection builds it.</summary>
    public class ChildHostTransportNodeCollection : ChildPolicyConfigResource
    {
        public HostTransportNodeCollection HostTransportNodeCollection { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null is the only case rejected. Whatever HostTransportNodeCollection contains is not
            // checked here, so an empty collection object still passes.
            if (HostTransportNodeCollection == null)
            {
                results.Add(new ValidationResult("Property 'HostTransportNodeCollection' is required for ChildHostTransportNodeCollection."));
            }
            return results;
        }
    }
}
