/*
 * Condition that matches a client certificate's issuer distinguished name, with a match type and a
 * case-sensitivity flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBClientCertificateIssuerDnCondition, as Initialize-LBClientCertificateIssuerDnCondition builds it.</summary>
    public class LBClientCertificateIssuerDnCondition
    {
        public enum MatchTypeEnum
        {
        }

        public string IssuerDn { get; set; }

        public LBClientCertificateIssuerDnCondition.MatchTypeEnum? MatchType { get; set; }

        public bool? CaseSensitive { get; set; }

        /// <summary>
        /// Only IssuerDn is required. MatchType and CaseSensitive may stay null, and the DN text is
        /// not parsed, so any non-null string passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IssuerDn == null)
            {
                results.Add(new ValidationResult("Property 'IssuerDn' is required for LBClientCertificateIssuerDnCondition."));
            }
            return results;
        }
    }
}
