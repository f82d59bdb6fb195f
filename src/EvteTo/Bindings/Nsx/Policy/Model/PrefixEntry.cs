/*
 * One entry of a prefix list: a network, ge and le bounds, and a permit or deny action. Only
 * Network is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PrefixEntry, as Initialize-PrefixEntry builds it.</summary>
    public class PrefixEntry
    {
        /// <summary>
        /// PERMIT is the zero value, and Action stays nullable so that an unset action differs from
        /// PERMIT.
        /// </summary>
        public enum ActionEnum
        {
            PERMIT,
            DENY
        }

        public PrefixEntry.ActionEnum? Action { get; set; }

        public string Network { get; set; }

        public int? Le { get; set; }

        public int? Ge { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Ge and Le are not compared with each other or with the length of the network.
            if (Network == null)
            {
                results.Add(new ValidationResult("Property 'Network' is required for PrefixEntry."));
            }
            return results;
        }
    }
}
