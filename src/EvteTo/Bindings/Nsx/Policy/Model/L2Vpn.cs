/*
 * Resource subclass that refers to transport tunnels by string. It has an enabled flag and the
 * usual description, tag, child and revision fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2Vpn, as Initialize-L2Vpn builds it.</summary>
    public class L2Vpn : Resource
    {
        public string Description { get; set; }

        public List<string> TransportTunnels { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Enabled is nullable, so leaving it unset differs from setting it to false.
        /// </summary>
        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Does not call base.Validate. The only check is that TransportTunnels is not null, and an
        /// empty list passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TransportTunnels == null)
            {
                results.Add(new ValidationResult("Property 'TransportTunnels' is required for L2Vpn."));
            }
            return results;
        }
    }
}
