/*
 * Pairs a cipher suite name with an on/off flag and reports whichever of the two is unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CipherSuite, as Initialize-CipherSuite builds it.</summary>
    public class CipherSuite
    {
        /// <summary>
        /// Nullable so that an unset flag can be told apart from false; Validate reports null,
        /// while false passes.
        /// </summary>
        public bool? Enabled { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The two checks are independent, so a blank instance yields two results, Enabled then
        /// Name.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for CipherSuite."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for CipherSuite."));
            }
            return results;
        }
    }
}
