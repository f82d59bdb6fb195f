/*
 * Condition that matches a client certificate's subject distinguished name, with a match type and
 * a case-sensitivity flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBClientCertificateSubjectDnCondition, as Initialize-LBClientCertificateSubjectDnCondition builds it.</summary>
    public class LBClientCertificateSubjectDnCondition
    {
        public enum MatchTypeEnum
        {
        }

        public LBClientCertificateSubjectDnCondition.MatchTypeEnum? MatchType { get; set; }

        public bool? CaseSensitive { get; set; }

        public string SubjectDn { get; set; }

        /// <summary>
        /// Only SubjectDn is required. MatchType and CaseSensitive may stay null, and the DN text
        /// is not parsed, so any non-null string passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SubjectDn == null)
            {
                results.Add(new ValidationResult("Property 'SubjectDn' is required for LBClientCertificateSubjectDnCondition."));
            }
            return results;
        }
    }
}
