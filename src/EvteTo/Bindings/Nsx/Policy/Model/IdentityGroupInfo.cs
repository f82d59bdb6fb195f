/*
 * Describes one identity group by distinguished name, domain base distinguished name and Sid.
 * Validate reports each missing required name as a separate error.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentityGroupInfo, as Initialize-IdentityGroupInfo builds it.</summary>
    public class IdentityGroupInfo
    {
        public string DistinguishedName { get; set; }

        public string DomainBaseDistinguishedName { get; set; }

        /// <summary>
        /// Validate does not check Sid, so it may stay null.
        /// </summary>
        public string Sid { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks run whatever the first one finds, so an object with neither name set
            // yields two errors, DistinguishedName first.
            if (DistinguishedName == null)
            {
                results.Add(new ValidationResult("Property 'DistinguishedName' is required for IdentityGroupInfo."));
            }
            if (DomainBaseDistinguishedName == null)
            {
                results.Add(new ValidationResult("Property 'DomainBaseDistinguishedName' is required for IdentityGroupInfo."));
            }
            return results;
        }
    }
}
