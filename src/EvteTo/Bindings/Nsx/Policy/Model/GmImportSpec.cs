/*
 * Gathers what an import needs to reach a global manager: publication URL, address, thumbprint,
 * username and password. Validate requires all five strings and reports each missing one
 * separately.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GmImportSpec, as Initialize-GmImportSpec builds it.</summary>
    public class GmImportSpec
    {
        public string PubUrl { get; set; }

        public string GmPassword { get; set; }

        public string Thumbprint { get; set; }

        public string GmUsername { get; set; }

        /// <summary>
        /// Not parsed, so any text passes Validate, whether it holds an address or not.
        /// </summary>
        public string GmIp { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Checks run in declaration order, so with every field null the list holds five
            // messages, PubUrl first and GmIp last. Only null fails, so empty strings pass.
            List<IValidationResult> results = new List<IValidationResult>();
            if (PubUrl == null)
            {
                results.Add(new ValidationResult("Property 'PubUrl' is required for GmImportSpec."));
            }
            if (GmPassword == null)
            {
                results.Add(new ValidationResult("Property 'GmPassword' is required for GmImportSpec."));
            }
            if (Thumbprint == null)
            {
                results.Add(new ValidationResult("Property 'Thumbprint' is required for GmImportSpec."));
            }
            if (GmUsername == null)
            {
                results.Add(new ValidationResult("Property 'GmUsername' is required for GmImportSpec."));
            }
            if (GmIp == null)
            {
                results.Add(new ValidationResult("Property 'GmIp' is required for GmImportSpec."));
            }
            return results;
        }
    }
}
