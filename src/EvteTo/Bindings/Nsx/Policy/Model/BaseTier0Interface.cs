/*
 * Describes a tier-0 interface on top of Resource, with a required subnet list and optional path,
 * naming and tag fields. Validate builds a fresh list and adds one message only when Subnets is
 * null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BaseTier0Interface, as Initialize-BaseTier0Interface builds it.</summary>
    public class BaseTier0Interface : Resource
    {
        public string Description { get; set; }

        public string DhcpRelayPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public List<InterfaceSubnet> Subnets { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, so an empty Subnets list counts as present and yields no message;
            // the Resource version of Validate is not run here.
            if (Subnets == null)
            {
                results.Add(new ValidationResult("Property 'Subnets' is required for BaseTier0Interface."));
            }
            return results;
        }
    }
}
