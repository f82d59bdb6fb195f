/*
 * SNAT variant with no fields beyond those of LBSnatTranslation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBSnatAutoMap, as Initialize-LBSnatAutoMap builds it.</summary>
    public class LBSnatAutoMap : LBSnatTranslation
    {
        /// <summary>
        /// Repeats the base Type check with this class's name in the message, so a null Type yields
        /// one message naming LBSnatAutoMap.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBSnatAutoMap."));
            }
            return results;
        }
    }
}
