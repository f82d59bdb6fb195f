/*
 * Holds a TlsTrustData object as a child policy configuration resource and exposes Validate to
 * report when it is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTlsTrustData, as Initialize-ChildTlsTrustData builds it.</summary>
    public class ChildTlsTrustData : ChildPolicyConfigResource
    {
        public TlsTrustData TlsTrustData { get; set; }

        /// <summary>
        /// Builds a fresh list each call. It is empty when TlsTrustData is non-null and holds one
        /// message when it is null, without inspecting the trust data's contents.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TlsTrustData == null)
            {
                results.Add(new ValidationResult("Property 'TlsTrustData' is required for ChildTlsTrustData."));
            }
            return results;
        }
    }
}
