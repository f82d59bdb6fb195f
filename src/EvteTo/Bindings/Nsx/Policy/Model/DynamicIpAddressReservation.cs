/*
 * A Resource subtype that reserves a count of IPs, with the usual name, description, tag, child
 * and revision fields, and Validate requires only NumberOfIps.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DynamicIpAddressReservation, as Initialize-DynamicIpAddressReservation builds it.</summary>
    public class DynamicIpAddressReservation : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// long? so that an unset count is null rather than 0.
        /// </summary>
        public long? NumberOfIps { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Any non-null number passes, including 0 or a negative one. A reservation with
            // NumberOfIps null yields one result.
            if (NumberOfIps == null)
            {
                results.Add(new ValidationResult("Property 'NumberOfIps' is required for DynamicIpAddressReservation."));
            }
            return results;
        }
    }
}
