/*
 * Wraps one PortMirroringProfile as a child config resource whose Validate confirms that the
 * profile is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPortMirroringProfile, as Initialize-ChildPortMirroringProfile builds it.</summary>
    public class ChildPortMirroringProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value yields one validation error.
        /// </summary>
        public PortMirroringProfile PortMirroringProfile { get; set; }

        /// <summary>
        /// Returns a fresh list with zero or one message, and nested fields go unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PortMirroringProfile == null)
            {
                results.Add(new ValidationResult("Property 'PortMirroringProfile' is required for ChildPortMirroringProfile."));
            }
            return results;
        }
    }
}
