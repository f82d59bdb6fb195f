/*
 * Base SNAT type whose TypeEnum names it and its three subclasses; Type is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBSnatTranslation, as Initialize-LBSnatTranslation builds it.</summary>
    public class LBSnatTranslation
    {
        public enum TypeEnum
        {
            LBSnatAutoMap,
            LBSnatDisabled,
            LBSnatIpPool,
            LBSnatTranslation
        }

        /// <summary>
        /// Subclasses inherit this property and each reports a null Type under its own class name;
        /// Type itself is never compared with the runtime class.
        /// </summary>
        public LBSnatTranslation.TypeEnum? Type { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBSnatTranslation."));
            }
            return results;
        }
    }
}
