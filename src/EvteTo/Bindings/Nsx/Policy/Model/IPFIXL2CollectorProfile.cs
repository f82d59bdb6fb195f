/*
 * Groups L2 IPFIX collectors under one profile and requires the collector list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPFIXL2CollectorProfile, as Initialize-IPFIXL2CollectorProfile builds it.</summary>
    public class IPFIXL2CollectorProfile : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Elements are IPFIXL2Collector objects, each with its own required address.
        /// </summary>
        public List<IPFIXL2Collector> IpfixL2Collectors { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// A null IpfixL2Collectors gives one message, and an empty list passes. The elements'
        /// Validate methods are not called here, so a collector without an address goes unreported.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpfixL2Collectors == null)
            {
                results.Add(new ValidationResult("Property 'IpfixL2Collectors' is required for IPFIXL2CollectorProfile."));
            }
            return results;
        }
    }
}
