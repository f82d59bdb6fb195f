/*
 * Holds one OdsRunbookInvocation with the inherited child-resource fields, and Validate checks
 * only that the invocation is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildOdsRunbookInvocation, as Initialize-ChildOdsRunbookInvocation builds it.</summary>
    public class ChildOdsRunbookInvocation : ChildPolicyConfigResource
    {
        public OdsRunbookInvocation OdsRunbookInvocation { get; set; }

        /// <summary>
        /// The base method is not called; the returned list is empty for a set invocation and holds
        /// one result naming it when null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (OdsRunbookInvocation == null)
            {
                results.Add(new ValidationResult("Property 'OdsRunbookInvocation' is required for ChildOdsRunbookInvocation."));
            }
            return results;
        }
    }
}
