/*
 * Describes a VPC security profile with north-south and east-west firewall settings on top of
 * Resource. Validate requires only the north-south settings.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcSecurityProfile, as Initialize-VpcSecurityProfile builds it.</summary>
    public class VpcSecurityProfile : Resource
    {
        public string Description { get; set; }

        public NorthSouthFirewall NorthSouthFirewall { get; set; }

        /// <summary>
        /// EastWestFirewall may stay null without any message.
        /// </summary>
        public EastWestFirewall EastWestFirewall { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Checks the reference only. The nested firewall object is not validated, and the base
            // Validate is not called.
            if (NorthSouthFirewall == null)
            {
                results.Add(new ValidationResult("Property 'NorthSouthFirewall' is required for VpcSecurityProfile."));
            }
            return results;
        }
    }
}
