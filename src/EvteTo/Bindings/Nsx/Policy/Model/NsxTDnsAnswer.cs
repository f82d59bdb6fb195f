/*
 * Extends PolicyDnsAnswerPerEnforcementPoint with a DNS server, an edge node id, raw answer text
 * and three lists of NsxTDnsQueryAnswer entries.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NsxTDnsAnswer, as Initialize-NsxTDnsAnswer builds it.</summary>
    public class NsxTDnsAnswer : PolicyDnsAnswerPerEnforcementPoint
    {
        public string EdgeNodeId { get; set; }

        /// <summary>
        /// All three answer lists are optional and may be null. Validate does not inspect the lists
        /// or their entries.
        /// </summary>
        public List<NsxTDnsQueryAnswer> AuthoritativeAnswers { get; set; }

        public List<NsxTDnsQueryAnswer> Answers { get; set; }

        public string RawAnswer { get; set; }

        public PolicyDnsAnswerPerEnforcementPoint.ResourceTypeEnum? ResourceType { get; set; }

        public List<NsxTDnsQueryAnswer> NonAuthoritativeAnswers { get; set; }

        public string DnsServer { get; set; }

        /// <summary>
        /// Checks EdgeNodeId, ResourceType and DnsServer in that order. Example: with only
        /// ResourceType set, two messages come back, first for EdgeNodeId and then for DnsServer.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EdgeNodeId == null)
            {
                results.Add(new ValidationResult("Property 'EdgeNodeId' is required for NsxTDnsAnswer."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for NsxTDnsAnswer."));
            }
            if (DnsServer == null)
            {
                results.Add(new ValidationResult("Property 'DnsServer' is required for NsxTDnsAnswer."));
            }
            return results;
        }
    }
}
