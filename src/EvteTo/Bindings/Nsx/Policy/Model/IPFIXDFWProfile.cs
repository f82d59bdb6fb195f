/*
 * A DFW IPFIX profile that points to a collector profile by path. It also sets an active flow
 * export timeout, a priority and an observation domain id.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPFIXDFWProfile, as Initialize-IPFIXDFWProfile builds it.</summary>
    public class IPFIXDFWProfile : Resource
    {
        public string Description { get; set; }

        public int? ActiveFlowExportTimeout { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public uint? Priority { get; set; }

        public string ResourceType { get; set; }

        public string IpfixDfwCollectorProfilePath { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Unsigned and nullable like Priority; neither is required.
        /// </summary>
        public uint? ObservationDomainId { get; set; }

        /// <summary>
        /// ActiveFlowExportTimeout and IpfixDfwCollectorProfilePath are required and are checked in
        /// that order. Priority and ObservationDomainId may be null. The timeout's value is not
        /// range-checked, so 0 or a negative number passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ActiveFlowExportTimeout == null)
            {
                results.Add(new ValidationResult("Property 'ActiveFlowExportTimeout' is required for IPFIXDFWProfile."));
            }
            if (IpfixDfwCollectorProfilePath == null)
            {
                results.Add(new ValidationResult("Property 'IpfixDfwCollectorProfilePath' is required for IPFIXDFWProfile."));
            }
            return results;
        }
    }
}
