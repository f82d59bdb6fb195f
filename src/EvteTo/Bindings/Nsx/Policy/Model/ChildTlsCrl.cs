/*
 * Holds one TlsCrl as a child policy configuration resource and offers Validate to report when it
 * is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTlsCrl, as Initialize-ChildTlsCrl builds it.</summary>
    public class ChildTlsCrl : ChildPolicyConfigResource
    {
        public TlsCrl TlsCrl { get; set; }

        /// <summary>
        /// Returns an empty list for a non-null TlsCrl and one message when it is null. The list is
        /// newly built per call.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TlsCrl == null)
            {
                results.Add(new ValidationResult("Property 'TlsCrl' is required for ChildTlsCrl."));
            }
            return results;
        }
    }
}
