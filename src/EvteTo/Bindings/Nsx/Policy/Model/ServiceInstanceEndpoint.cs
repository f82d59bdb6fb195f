/*
 * Describes a service instance endpoint as a Resource with a service interface path and a list of
 * target IP records. Both of these are required, and Validate reports each one that is missing as
 * a separate message.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ServiceInstanceEndpoint, as Initialize-ServiceInstanceEndpoint builds it.</summary>
    public class ServiceInstanceEndpoint : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ServiceInterfacePath { get; set; }

        public string ResourceType { get; set; }

        public List<IPInfo> TargetIps { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null counts as missing, so an empty string passes this check.
            if (ServiceInterfacePath == null)
            {
                results.Add(new ValidationResult("Property 'ServiceInterfacePath' is required for ServiceInstanceEndpoint."));
            }
            // A null list fails, but an empty list passes because the list's contents are never
            // inspected.
            if (TargetIps == null)
            {
                results.Add(new ValidationResult("Property 'TargetIps' is required for ServiceInstanceEndpoint."));
            }
            // The two checks run independently, so both messages can appear, with the path message
            // first. An empty result means the endpoint is valid.
            return results;
        }
    }
}
